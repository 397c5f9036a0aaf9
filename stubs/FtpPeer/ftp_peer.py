# Stands in here for the FTP server (FTP over TLS) that 023's image upload reaches through LormeRa's FTPSSL.
# ftp_peer.py ROOT USER PASSWORD [PORT]: serves folder ROOT to USER/PASSWORD on 127.0.0.1:PORT (21 when not given: the
# upload takes only the host of CONFIGURATION_FTP_IMAGE.FTP_UPLOAD_URL) with a throw-away self-signed certificate and
# prints the port once it listens. Started with its input on a pipe, it stops when the pipe closes; otherwise on SIGTERM.
# Needs Debian's python3-pyftpdlib and python3-openssl, and openssl.
import logging, os, stat, subprocess, sys, tempfile, threading
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import TLS_FTPHandler
from pyftpdlib.servers import FTPServer

if len(sys.argv) not in (4, 5):
    sys.exit("usage: ftp_peer.py ROOT USER PASSWORD [PORT]")
root, user, password = sys.argv[1:4]
port = int(sys.argv[4]) if len(sys.argv) == 5 else 21
cert = os.path.join(tempfile.mkdtemp(), "peer.pem")
subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "1", "-subj", "/CN=127.0.0.1",
                "-keyout", cert, "-out", cert], check=True, capture_output=True)
authorizer = DummyAuthorizer()
authorizer.add_user(user, password, root, perm="elradfmw")
TLS_FTPHandler.certfile = cert
TLS_FTPHandler.authorizer = authorizer
TLS_FTPHandler.tls_control_required = True
TLS_FTPHandler.tls_data_required = True
server = FTPServer(("127.0.0.1", port), TLS_FTPHandler)
print(server.socket.getsockname()[1], flush=True)
if stat.S_ISFIFO(os.fstat(0).st_mode):
    logging.getLogger("pyftpdlib").addHandler(logging.NullHandler())   # quiet under a test: warnings only
    threading.Thread(target=lambda: (sys.stdin.read(), os._exit(0)), daemon=True).start()
server.serve_forever()
