# FTP over TLS (AUTH TLS) on 127.0.0.1 for the FTPSSL test: serves folder ROOT to USER/PASSWORD with a throw-away
# self-signed certificate, prints its port, and stops when its standard input closes or after 60 seconds.
# Needs Debian's python3-pyftpdlib and python3-openssl, and openssl.
import os, subprocess, sys, tempfile, threading, time
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import TLS_FTPHandler
from pyftpdlib.servers import FTPServer

root, user, password = sys.argv[1:4]
cert = os.path.join(tempfile.mkdtemp(), "peer.pem")
subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "1", "-subj", "/CN=127.0.0.1",
                "-keyout", cert, "-out", cert], check=True, capture_output=True)
authorizer = DummyAuthorizer()
authorizer.add_user(user, password, root, perm="elradfmw")
TLS_FTPHandler.certfile = cert
TLS_FTPHandler.authorizer = authorizer
TLS_FTPHandler.tls_control_required = True
TLS_FTPHandler.tls_data_required = True
server = FTPServer(("127.0.0.1", 0), TLS_FTPHandler)
print(server.socket.getsockname()[1], flush=True)
stdin_closed = threading.Event()
threading.Thread(target=lambda: (sys.stdin.read(), stdin_closed.set()), daemon=True).start()
deadline = time.time() + 60
while not stdin_closed.is_set() and time.time() < deadline:
    server.serve_forever(timeout=0.2, blocking=False)
server.close_all()
