#!/usr/bin/env python3
"""Stand-in for the maker's head-office web service (the chain-store network edition's server,
which can't be had). Speaks the SOAP 1.1 (document/literal, namespace http://tempuri.org/) that
Wangluoset.Webvip.WebvipService sends, keeps what shops upload (stock, stock changes, daily bills,
staff commissions, members, Koubei coin bills) in a JSON file and answers member lookups from it.

HEADOFFICE_PORT  port on 127.0.0.1 (default 8091)
HEADOFFICE_DATA  the JSON file (default /tmp/headoffice.json)
GET on any path returns the JSON, to look at what the shops have uploaded.
"""
import json
import os
import threading
import xml.etree.ElementTree as ET
from decimal import Decimal
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

PORT = int(os.environ.get("HEADOFFICE_PORT", "8091"))
DATA = os.environ.get("HEADOFFICE_DATA", "/tmp/headoffice.json")
XSI_NIL = "{http://www.w3.org/2001/XMLSchema-instance}nil"
LOCK = threading.Lock()


def load():
    if os.path.exists(DATA):
        with open(DATA, encoding="utf-8") as f:
            return json.load(f)
    return {}


def save(store):
    with open(DATA + ".tmp", "w", encoding="utf-8") as f:
        json.dump(store, f, ensure_ascii=False, indent=1)
    os.replace(DATA + ".tmp", DATA)


def name(elem):
    return elem.tag.split("}")[-1]


def record(elem):
    """<GoodStock><GoodCode>a</GoodCode>...</GoodStock> as a dict (None for xsi:nil)."""
    return {name(c): None if c.get(XSI_NIL) == "true" else (c.text or "") for c in elem}


def put(store, table, rows, *key):
    """Adds the rows to the table; a row with the same key replaces the old one."""
    old = store.setdefault(table, [])
    for row in rows:
        old[:] = [r for r in old if any(r.get(k) != row.get(k) for k in key)]
        old.append(row)


def find(store, text, phone):
    return [m for m in store.get("members", []) if text and (m.get("CardNum") == text or phone and m.get("VipMobile") == text)]


def call(method, args):
    """Runs a web method; returns the response's elements as (name, value) pairs."""
    store = load()
    result = True
    out = []
    if method == "Shangchuankucun":
        put(store, "stock", [record(e) for e in args["list"]], "Dianma", "GoodCode")
        out.append(("msg", "上传成功！"))
    elif method == "Shangchuanchange":
        put(store, "changes", [record(e) for e in args["list"]], "Dianma", "DanId")
        out.append(("msg", "上传成功！"))
    elif method == "ShangchuanDianbill":
        put(store, "bills", [record(e) for e in args["list"]], "Dianma", "DianId")
    elif method == "ShangchuanYgTicheng":
        put(store, "commissions", [record(e) for e in args["list"]], "Dianma", "ID")
    elif method == "Selkahao":
        text = args["tiaojian"].text or ""
        result = [m for m in store.get("members", []) if text and (text in (m.get("CardNum"), m.get("VipMobile")) or text in (m.get("VipName") or ""))]
    elif method == "Selvipbykahao":
        found = find(store, args["kahao"].text, args["leixing"].text != "0")
        result = found[0] if found else None
    elif method == "UpdateVip":
        vip = record(args["vip"])
        result = bool(vip.get("CardNum"))
        if result:
            put(store, "members", [vip], "CardNum")
        out.append(("msg", "" if result else "卡号不能为空！"))
    elif method == "SetKoubeibi":
        found = find(store, args["kahao"].text, False)
        result = bool(found)
        if found:
            before = Decimal(found[0].get("Koubeibi") or "0")
            amount = Decimal(args["koubeibi"].text)
            after = before + amount if args["isAdd"].text == "true" else before - amount
            found[0]["Koubeibi"] = str(after)
            store.setdefault("vipbills", []).append({"Cardnum": found[0]["CardNum"], "Caozuoqian": str(before), "Caozuomoney": str(amount),
                                                    "Caozuohou": str(after), "Shuoming": args["shuoming"].text})
    else:
        raise KeyError(method)
    save(store)
    return ([] if result is None else [(method + "Result", result)]) + out


def xml(tag, value):
    if value is None:
        return "<%s xsi:nil=\"true\" />" % tag
    if isinstance(value, bool):
        return "<%s>%s</%s>" % (tag, "true" if value else "false", tag)
    if isinstance(value, dict):
        return "<%s>%s</%s>" % (tag, "".join(xml(k, v) for k, v in value.items()), tag)
    if isinstance(value, list):
        return "<%s>%s</%s>" % (tag, "".join(xml("VipInfo", v) for v in value), tag)
    return "<%s>%s</%s>" % (tag, escape(str(value)), tag)


def envelope(body):
    return ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" '
            'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema"><soap:Body>'
            + body + "</soap:Body></soap:Envelope>").encode("utf-8")


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def reply(self, status, content_type, data):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        with LOCK:
            self.reply(200, "application/json; charset=utf-8", json.dumps(load(), ensure_ascii=False, indent=1).encode("utf-8"))

    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length", "0")))
        try:
            body = next(e for e in ET.fromstring(data) if name(e) == "Body")
            request = body[0]
            args = {name(e): e for e in request}
            with LOCK:
                out = call(name(request), args)
            response = "".join(xml(k, v) for k, v in out)
            self.reply(200, "text/xml; charset=utf-8",
                       envelope('<%sResponse xmlns="http://tempuri.org/">%s</%sResponse>' % (name(request), response, name(request))))
        except Exception as ex:
            self.reply(500, "text/xml; charset=utf-8",
                       envelope("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault>" % escape(repr(ex))))


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
