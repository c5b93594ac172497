#!/usr/bin/env python3
"""Stand-in for the maker's head-office backup service (a WCF service that can't be had), which
QuadaDor.BackUpService.BackUpClient calls only when the machine is online. Speaks the SOAP 1.1 of
basicHttpBinding (namespace http://tempuri.org/, contract IBackUpService) and records each call:

GetStoreInfo(signId)         answers Code "0" and an empty TB_StoreNotes table (no store is known)
ExecuteStore(sql)            answers Code "0"; the SQL is only recorded, not run
UpLoadBackUp(signId, data)   saves the database as backup-<signId>.mdb, answers Code "0"

HEADOFFICEBACKUP_PORT  port on 127.0.0.1 (default 8095)
The calls are appended, one line each (time, operation, arguments), to
${STUBS_RUN:-/tmp/quadador-stubs}/headoffice-backup.log, whose first line says what it is; the
uploaded databases go beside it. GET on any path returns the log.
"""
import base64
import os
import re
import threading
import time
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT = int(os.environ.get("HEADOFFICEBACKUP_PORT", "8095"))
RUN = os.environ.get("STUBS_RUN", "/tmp/quadador-stubs")
LOG = os.path.join(RUN, "headoffice-backup.log")
HEAD = "# Stand-in head-office backup service (stubs/HeadOfficeBackup): the calls it received\n"
LOCK = threading.Lock()
COLUMNS = "ShopID ShopName ShopPhone ShopAddress ShopAddTime ShopUploadTime SignID ShiYong".split()

# The empty TB_StoreNotes table as DataContractSerializer writes a DataTable (schema + diffgram).
TABLE = ('<xs:schema id="NewDataSet" xmlns="" xmlns:xs="http://www.w3.org/2001/XMLSchema" '
         'xmlns:msdata="urn:schemas-microsoft-com:xml-msdata"><xs:element name="NewDataSet" '
         'msdata:IsDataSet="true" msdata:MainDataTable="TB_StoreNotes" msdata:UseCurrentLocale="true">'
         '<xs:complexType><xs:choice minOccurs="0" maxOccurs="unbounded"><xs:element name="TB_StoreNotes">'
         '<xs:complexType><xs:sequence>'
         + "".join('<xs:element name="%s" type="xs:string" minOccurs="0" />' % c for c in COLUMNS) +
         '</xs:sequence></xs:complexType></xs:element></xs:choice></xs:complexType></xs:element></xs:schema>'
         '<diffgr:diffgram xmlns:msdata="urn:schemas-microsoft-com:xml-msdata" '
         'xmlns:diffgr="urn:schemas-microsoft-com:xml-diffgram-v1" />')


def record(*fields):
    with LOCK:
        new = not os.path.exists(LOG)
        with open(LOG, "a", encoding="utf-8") as f:
            if new:
                f.write(HEAD)
            f.write("\t".join([time.strftime("%Y-%m-%d %H:%M:%S")] + [str(x).replace("\t", " ").replace("\n", " ") for x in fields]) + "\n")


def answer(op, table):
    return ('<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>'
            '<%sResponse xmlns="http://tempuri.org/"><%sResult '
            'xmlns:a="http://schemas.datacontract.org/2004/07/QuadaDor.BackUpService" '
            'xmlns:i="http://www.w3.org/2001/XMLSchema-instance"><a:Code>0</a:Code>%s</%sResult>'
            '</%sResponse></s:Body></s:Envelope>') % (op, op, "<a:Data>%s</a:Data>" % TABLE if table else '<a:Data i:nil="true"/>', op, op)


class Handler(BaseHTTPRequestHandler):
    def send(self, code, body, ctype):
        body = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        text = HEAD
        if os.path.exists(LOG):
            with open(LOG, encoding="utf-8") as f:
                text = f.read()
        self.send(200, text, "text/plain; charset=utf-8")

    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        body = next(iter(next(e for e in ET.fromstring(data) if e.tag.endswith("Body"))))
        op = body.tag.split("}")[-1]
        args = {c.tag.split("}")[-1]: c.text or "" for c in body}
        if op == "GetStoreInfo":
            record(op, args.get("signId", ""))
        elif op == "ExecuteStore":
            record(op, args.get("sql", ""))
        elif op == "UpLoadBackUp":
            blob = base64.b64decode(args.get("data", ""))
            name = os.path.join(RUN, "backup-%s.mdb" % re.sub(r"[^\w-]", "_", args.get("signId", "")))
            with open(name, "wb") as f:
                f.write(blob)
            record(op, args.get("signId", ""), "%d bytes" % len(blob), name)
        else:
            self.send(500, "unknown operation " + op, "text/plain")
            return
        self.send(200, answer(op, op == "GetStoreInfo"), "text/xml; charset=utf-8")

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    os.makedirs(RUN, exist_ok=True)
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
