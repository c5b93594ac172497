#!/usr/bin/env python3
"""Stand-in for the SMS gateway of the shop's SMS provider (an outside web service that can't be
had). QuadaDor.DuanXinHelp.DuanXinFaSong posts a UTF-8 form (user, pwd, mobile, content) to the
address set as NoteServ in the NoteSet table; this server records each message and answers "0"
(sent). Nothing is sent anywhere.

SMSGATEWAY_PORT  port on 127.0.0.1 (default 8093)
The messages are appended, one line each (time, user, mobile, content, tab-separated), to
${STUBS_RUN:-/tmp/quadador-stubs}/sms-gateway.log, whose first line says what it is.
GET on any path returns that file.
"""
import os
import threading
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

PORT = int(os.environ.get("SMSGATEWAY_PORT", "8093"))
LOG = os.path.join(os.environ.get("STUBS_RUN", "/tmp/quadador-stubs"), "sms-gateway.log")
LOCK = threading.Lock()


def log_text():
    if not os.path.exists(LOG):
        return "# Stand-in SMS gateway (stubs/SmsGateway): the messages it received, none sent\n"
    with open(LOG, encoding="utf-8") as f:
        return f.read()


class Handler(BaseHTTPRequestHandler):
    def answer(self, text):
        body = text.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        self.answer(log_text())

    def do_POST(self):
        size = int(self.headers.get("Content-Length") or 0)
        form = parse_qs(self.rfile.read(size).decode("utf-8"), keep_blank_values=True)
        field = lambda k: form.get(k, [""])[0].replace("\t", " ").replace("\n", " ")
        with LOCK:
            head = "" if os.path.exists(LOG) else log_text()
            with open(LOG, "a", encoding="utf-8") as f:
                f.write(head + "\t".join([time.strftime("%Y-%m-%d %H:%M:%S"), field("user"), field("mobile"), field("content")]) + "\n")
        self.answer("0")

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    os.makedirs(os.path.dirname(LOG), exist_ok=True)
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
