#!/usr/bin/env python3
# STAND-IN for the mail server (SMTP) through which the main program's 营业账目 (邮箱) sends the
# accounts. It is no real mail server: it listens on 127.0.0.1, port MAIL_PORT (default 8025),
# takes any login (AUTH LOGIN / PLAIN), delivers nothing, and appends each mail it receives as one
# JSON line (time, login, envelope sender and recipients, decoded subject and text) to
# ${STUBS_RUN:-/tmp/quadador-stubs}/mail.log, whose first line says it is a stand-in.
import base64, datetime, email, email.policy, json, os, socketserver

PORT = int(os.environ.get("MAIL_PORT", "8025"))
RUN = os.environ.get("STUBS_RUN", "/tmp/quadador-stubs")
LOG = os.path.join(RUN, "mail.log")


def record(entry):
    os.makedirs(RUN, exist_ok=True)
    new = not os.path.exists(LOG)
    with open(LOG, "a", encoding="utf-8") as f:
        if new:
            f.write("# STAND-IN mail server (stubs/MailServer) for the accounts mail of 营业账目; one JSON line per mail\n")
        f.write(json.dumps(entry, ensure_ascii=False) + "\n")


class Smtp(socketserver.StreamRequestHandler):
    def send(self, line):
        self.wfile.write((line + "\r\n").encode())
        self.wfile.flush()

    def readline(self):
        line = self.rfile.readline()
        if not line:
            raise EOFError
        return line.decode("utf-8", "replace").rstrip("\r\n")

    def handle(self):
        user, sender, rcpts = "", "", []
        self.send("220 127.0.0.1 stand-in SMTP ready")
        try:
            while True:
                line = self.readline()
                cmd = line.split(" ", 1)[0].upper()
                arg = line[len(cmd):].strip()
                if cmd == "EHLO":
                    self.send("250-127.0.0.1")
                    self.send("250 AUTH PLAIN LOGIN")
                elif cmd == "HELO":
                    self.send("250 127.0.0.1")
                elif cmd == "AUTH":
                    parts = arg.split()
                    if parts[0].upper() == "LOGIN":
                        self.send("334 VXNlcm5hbWU6")
                        user = base64.b64decode(self.readline()).decode("utf-8", "replace")
                        self.send("334 UGFzc3dvcmQ6")
                        self.readline()
                    else:
                        if len(parts) < 2:
                            self.send("334 ")
                            parts.append(self.readline())
                        user = base64.b64decode(parts[1]).split(b"\0")[1].decode("utf-8", "replace")
                    self.send("235 Authentication successful")
                elif cmd == "MAIL":
                    sender, rcpts = arg.split(":", 1)[1].strip().strip("<>"), []
                    self.send("250 OK")
                elif cmd == "RCPT":
                    rcpts.append(arg.split(":", 1)[1].strip().strip("<>"))
                    self.send("250 OK")
                elif cmd == "DATA":
                    self.send("354 End data with <CR><LF>.<CR><LF>")
                    lines = []
                    while True:
                        l = self.rfile.readline()
                        if l in (b".\r\n", b".\n", b""):
                            break
                        lines.append(l[1:] if l.startswith(b"..") else l)
                    msg = email.message_from_bytes(b"".join(lines), policy=email.policy.default)
                    body = msg.get_body(("plain", "html"))
                    record({"time": datetime.datetime.now().isoformat(timespec="seconds"), "login": user,
                            "from": sender, "to": rcpts, "subject": str(msg["subject"] or ""),
                            "text": body.get_content() if body else ""})
                    self.send("250 OK queued")
                elif cmd == "QUIT":
                    self.send("221 Bye")
                    return
                elif cmd in ("RSET", "NOOP"):
                    self.send("250 OK")
                else:
                    self.send("502 Command not implemented")
        except (EOFError, ConnectionError):
            return


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    with Server(("127.0.0.1", PORT), Smtp) as server:
        server.serve_forever()
