#!/usr/bin/env python3
"""Stand-in for the SMTP server that CreatUser and PasswordReset mail through (smtp.gmail.com:587, STARTTLS).
Usage: python3 stubs/smtp.py [port]  (port 2525 by default, on 127.0.0.1)
At its start it makes a self-signed certificate for CN=localhost and has the machine trust it (Mono too).
EHLO, STARTTLS (TLS 1.0 and up), AUTH (accepts any), MAIL, RCPT, DATA, QUIT; each message goes to stubs/mail/."""
import os, shutil, socketserver, ssl, subprocess, sys, time

HERE = os.path.dirname(os.path.abspath(__file__))
MAIL, CRT, KEY = (os.path.join(HERE, n) for n in ("mail", "localhost.pem", "localhost-key.pem"))
TRUSTED = "/usr/local/share/ca-certificates/emu-farm-smtp.crt"

os.makedirs(MAIL, exist_ok=True)
if not os.path.exists(CRT):
    #a new subject each time: Mono's cert-sync drops a replaced certificate whose subject is unchanged
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-keyout", KEY,
                    "-out", CRT, "-subj", "/O=emu-farm-%d/CN=localhost" % time.time(),
                    "-addext", "subjectAltName=DNS:localhost"], check=True, capture_output=True)
if not os.path.exists(TRUSTED) or open(TRUSTED, "rb").read() != open(CRT, "rb").read():
    shutil.copy(CRT, TRUSTED)
    subprocess.run(["update-ca-certificates"], check=True, capture_output=True)
ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
ctx.minimum_version = ssl.TLSVersion.TLSv1
ctx.set_ciphers("DEFAULT:@SECLEVEL=0")
ctx.load_cert_chain(CRT, KEY)


class Handler(socketserver.StreamRequestHandler):
    def say(self, text):
        self.wfile.write(text.encode() + b"\r\n")
        self.wfile.flush()

    def handle(self):
        self.say("220 localhost SMTP stand-in")
        while line := self.rfile.readline():
            words = line.decode("latin-1").split()
            verb = words[0].upper() if words else ""
            if verb == "EHLO":
                self.say("250-localhost\r\n250-STARTTLS\r\n250 AUTH LOGIN PLAIN")
            elif verb == "STARTTLS":
                self.say("220 Ready to start TLS")
                self.connection = ctx.wrap_socket(self.connection, server_side=True)
                self.rfile, self.wfile = self.connection.makefile("rb"), self.connection.makefile("wb")
            elif verb == "AUTH":
                for _ in range({"LOGIN": 2, "PLAIN": 1}.get(words[1].upper(), 0) - (len(words) > 2)):
                    self.say("334 ")
                    self.rfile.readline()
                self.say("235 Authentication successful")
            elif verb == "DATA":
                self.say("354 End data with <CR><LF>.<CR><LF>")
                lines = []
                while (line := self.rfile.readline()) not in (b".\r\n", b".\n", b""):
                    lines.append(line[1:] if line.startswith(b"..") else line)
                with open(os.path.join(MAIL, "%d.eml" % time.time_ns()), "wb") as f:
                    f.writelines(lines)
                self.say("250 Queued")
            elif verb == "QUIT":
                self.say("221 Bye")
                return
            else:
                self.say("250 OK")


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer.daemon_threads = True
port = int(sys.argv[1]) if len(sys.argv) > 1 else 2525
socketserver.ThreadingTCPServer(("127.0.0.1", port), Handler).serve_forever()
