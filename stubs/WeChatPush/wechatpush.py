#!/usr/bin/env python3
"""Stand-in for the maker's WeChat push service (QuadaDor.Push.IWeChatPush, which can't be had).
Answers the SOAP 1.1 that WeChatPushClient sends over basicHttpBinding (namespace
http://tempuri.org/) with an empty response, and records each message it receives.

WECHATPUSH_PORT  port on 127.0.0.1 (default 8092)
WECHATPUSH_LOG   the record (default ${STUBS_RUN:-/tmp/quadador-stubs}/wechatpush.log): one line per
                 message, "<time>\t<operation>\t<fields as JSON>"
GET on any path returns the record.
"""
import json
import os
import threading
import time
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

PORT = int(os.environ.get("WECHATPUSH_PORT", "8092"))
LOG = os.environ.get("WECHATPUSH_LOG", os.path.join(os.environ.get("STUBS_RUN", "/tmp/quadador-stubs"), "wechatpush.log"))
LOCK = threading.Lock()


def name(elem):
    return elem.tag.split("}")[-1]


def fields(elem):
    """<mes><CardNum>1</CardNum>...</mes> as a dict; a bare string argument as its text."""
    if len(elem) == 0:
        return elem.text or ""
    return {name(c): fields(c) for c in elem}


def envelope(body):
    return ('<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>' + body
            + "</s:Body></s:Envelope>").encode("utf-8")


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def reply(self, status, content_type, data):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        with LOCK, open(LOG, "rb") as f:
            self.reply(200, "text/plain; charset=utf-8", f.read())

    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length", "0")))
        try:
            body = next(e for e in ET.fromstring(data) if name(e) == "Body")
            request = body[0]
            args = {name(e): fields(e) for e in request}
            with LOCK, open(LOG, "a", encoding="utf-8") as f:
                f.write("%s\t%s\t%s\n" % (time.strftime("%Y-%m-%d %H:%M:%S"), name(request), json.dumps(args, ensure_ascii=False)))
            self.reply(200, "text/xml; charset=utf-8", envelope('<%sResponse xmlns="http://tempuri.org/"/>' % name(request)))
        except Exception as ex:
            self.reply(500, "text/xml; charset=utf-8",
                       envelope("<s:Fault><faultcode>s:Client</faultcode><faultstring>%s</faultstring></s:Fault>" % escape(repr(ex))))


if __name__ == "__main__":
    os.makedirs(os.path.dirname(LOG) or ".", exist_ok=True)
    if not os.path.exists(LOG):
        with open(LOG, "w", encoding="utf-8") as f:
            f.write("STAND-IN record of the WeChat push service (stubs/WeChatPush): time, operation, message\n")
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
