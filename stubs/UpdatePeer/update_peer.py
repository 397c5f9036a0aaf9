# Stands in here for the eRegistre update server and its FTP server, which 038 calvoLio asks for the latest version and
# downloads it from. Needs Debian's python3-pyftpdlib.
#
# update_peer.py [--port 5350] [--ftp-port 5360] [--user DeployUser] [--password '<password>'] [--root DIR]
#                [--tools DIR] [--seconds N] [--stdin]
# Serves a copy of ROOT (default: releases/ beside this file): one folder V<version> per version, each holding its
# install manifest belsatrainstall.xml and the files it names. The built ralroNorConsole.exe and its libraries
# (--tools, default ralroNorConsole/bin/Debug/net48) are copied into each version's SQL folder.
# eRegistre: HTTP POST of <checkupdate><hotelno/><programname/><actualversion/><getlatestversion/></checkupdate> on
# 127.0.0.1:port, answered with <checkupdateresponse> naming the FTP server (url, port, username, password), the folder
# of the latest version and that version. FTP: read-only, on 127.0.0.1:ftp-port for user/password.
# Prints "<port> <ftp-port> <served folder>" once it listens, then a line per request; stops on SIGTERM or SIGINT,
# after --seconds, or when its standard input closes (--stdin).
import argparse, logging, os, re, shutil, signal, sys, tempfile, threading, time
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

here = os.path.dirname(os.path.abspath(__file__))
parser = argparse.ArgumentParser()
parser.add_argument("--port", type=int, default=5350)
parser.add_argument("--ftp-port", type=int, default=5360)
parser.add_argument("--user", default="DeployUser")
parser.add_argument("--password", default="<password>")
parser.add_argument("--root", default=os.path.join(here, "releases"))
parser.add_argument("--tools", default=os.path.join(here, "..", "..", "ralroNorConsole", "bin", "Debug", "net48"))
parser.add_argument("--seconds", type=float, default=0)
parser.add_argument("--stdin", action="store_true")
args = parser.parse_args()

if not os.path.isfile(os.path.join(args.tools, "ralroNorConsole.exe")):
    sys.exit("update_peer: no ralroNorConsole.exe in " + args.tools + " (build ralroNorConsole first)")

served = os.path.join(tempfile.mkdtemp(prefix="update-peer-"), "ftp")
shutil.copytree(args.root, served)
for name in os.listdir(served):
    sql = os.path.join(served, name, "SQL")
    os.makedirs(sql, exist_ok=True)
    for tool in os.listdir(args.tools):
        if not tool.endswith(".pdb") and not os.path.exists(os.path.join(sql, tool)):
            shutil.copy(os.path.join(args.tools, tool), sql)


def versions():
    """(version, folder) of each V<version> folder that holds a manifest, e.g. ("8.04.000", "V8.04.000")."""
    for name in os.listdir(served):
        m = re.fullmatch(r"V(\d+(?:\.\d+)*)", name)
        if m and os.path.isfile(os.path.join(served, name, "belsatrainstall.xml")):
            yield m.group(1), name


class ERegistre(BaseHTTPRequestHandler):
    def do_POST(self):
        request = ET.fromstring(self.rfile.read(int(self.headers.get("Content-Length", 0))))
        answer = ET.Element("checkupdateresponse")
        latest = max(versions(), key=lambda v: tuple(int(p) for p in v[0].split(".")), default=("", ""))
        for tag, value in (("url", "127.0.0.1"), ("port", ftp.socket.getsockname()[1]), ("username", args.user),
                           ("password", args.password), ("folder", latest[1]), ("clientlatestversion", latest[0])):
            ET.SubElement(answer, tag).text = str(value)
        body = ET.tostring(answer, encoding="utf-8")
        print("eRegistre: hotel %s, %s %s: latest %s" % (request.findtext("hotelno"), request.findtext("programname"),
                                                         request.findtext("actualversion"), latest[0] or "none"), flush=True)
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


class Handler(FTPHandler):
    def on_file_sent(self, file):
        print("FTP: sent " + os.path.relpath(file, served), flush=True)


# Warnings only: its "starting" line would come at each poll below.
logging.getLogger("pyftpdlib").addHandler(logging.StreamHandler())
logging.getLogger("pyftpdlib").setLevel(logging.WARNING)
authorizer = DummyAuthorizer()
authorizer.add_user(args.user, args.password, served, perm="elr")
Handler.authorizer = authorizer
ftp = FTPServer(("127.0.0.1", args.ftp_port), Handler)
http = ThreadingHTTPServer(("127.0.0.1", args.port), ERegistre)
threading.Thread(target=http.serve_forever, daemon=True).start()
print(http.server_address[1], ftp.socket.getsockname()[1], served, flush=True)

stop = threading.Event()
signal.signal(signal.SIGTERM, lambda *a: stop.set())
signal.signal(signal.SIGINT, lambda *a: stop.set())
if args.stdin:
    threading.Thread(target=lambda: (sys.stdin.read(), stop.set()), daemon=True).start()
deadline = time.time() + args.seconds if args.seconds > 0 else None
while not stop.is_set() and (deadline is None or time.time() < deadline):
    ftp.serve_forever(timeout=0.2, blocking=False)
ftp.close_all()
http.shutdown()
shutil.rmtree(os.path.dirname(served), ignore_errors=True)
