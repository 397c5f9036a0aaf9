# SFTP on 127.0.0.1:22 for the FTPSSH test (FTPSSH names no port): serves folder ROOT to USER/PASSWORD with a
# throw-away ed25519 host key, prints that key's fingerprint as "ssh-ed25519 255 SHA256:...", and stops when its
# standard input closes or after 60 seconds. Needs Debian's python3-asyncssh.
import asyncio, sys
import asyncssh

root, user, password = sys.argv[1:4]

class Server(asyncssh.SSHServer):
    def begin_auth(self, username):
        return True

    def password_auth_supported(self):
        return True

    def validate_password(self, username, given):
        return username == user and given == password

async def main():
    key = asyncssh.generate_private_key("ssh-ed25519")
    server = await asyncssh.create_server(Server, "127.0.0.1", 22, server_host_keys=[key],
                                          sftp_factory=lambda channel: asyncssh.SFTPServer(channel, chroot=root))
    print("ssh-ed25519 255 " + key.get_fingerprint("sha256"), flush=True)
    loop = asyncio.get_running_loop()
    try:
        await asyncio.wait_for(loop.run_in_executor(None, sys.stdin.read), 60)
    except asyncio.TimeoutError:
        pass
    server.close()

asyncio.run(main())
