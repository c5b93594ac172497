#!/usr/bin/env python3
"""Stand-in for the scan-to-pay service (扫呗, the billing service that SaoBei calls: barcode pay,
query and prepay on /lcsw/pay/100/...), which can't be had here. It is a payment service, so it never
says paid: every request is answered unpaid ("支付失败：未支付", result_code "02").

PAYSERVICE_PORT  port on 127.0.0.1 (default 8094)
Each request body is appended as a line "path<TAB>json" to ${STUBS_RUN:-/tmp/quadador-stubs}/payservice.txt,
whose first line says that it is this stand-in's record.
"""
import json
import os
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT = int(os.environ.get("PAYSERVICE_PORT", "8094"))
RUN = os.environ.get("STUBS_RUN", "/tmp/quadador-stubs")
RECORD = os.path.join(RUN, "payservice.txt")


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", "0"))).decode("utf-8", "replace")
        os.makedirs(RUN, exist_ok=True)
        first = not os.path.exists(RECORD)
        with open(RECORD, "a", encoding="utf-8") as f:
            if first:
                f.write("# stand-in pay service (scan-to-pay, stubs/PayService): requests received, all answered unpaid\n")
            f.write(self.path + "\t" + body.replace("\n", " ") + "\n")
        try:
            trace = json.loads(body).get("terminal_trace", "")
        except ValueError:
            trace = ""
        answer = {"return_code": "01", "return_msg": "支付失败：未支付", "result_code": "02",
                  "terminal_trace": trace, "out_trade_no": ""}
        data = json.dumps(answer, ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json;charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, fmt, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
