#!/usr/bin/env python3
"""Stand-in for the version web service that MovieThumb asks at start whether a newer version
exists.

It answers SOAP 1.1 on 127.0.0.1 at /WebServiceVersion.asmx, for the applications and versions
named on its command line: GetVersion gives the version's digits as a number (1.1.0.0 gives
1100), or -1 for a name it doesn't know; GetVersionString gives the dotted version, or "".

Usage: python3 stubs/versionservice.py PORT NAME=VERSION ...
"""
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

VERSIONS = {}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", "0"))).decode("utf-8")
        action = (self.headers.get("SOAPAction") or "").strip('"').rsplit("/", 1)[-1]
        if not action:
            found = re.search(r"<(?:\w+:)?(GetVersion(?:String)?)[\s>/]", body)
            action = found.group(1) if found else ""
        name = re.search(r"<(?:\w+:)?applicationName>([^<]*)<", body)
        version = VERSIONS.get(name.group(1).strip() if name else None)
        if self.path != "/WebServiceVersion.asmx" or action not in ("GetVersion", "GetVersionString"):
            self.send_error(404)
            return
        if action == "GetVersion":
            result = str(int(version.replace(".", ""))) if version else "-1"
        else:
            result = escape(version or "")
        answer = ('<?xml version="1.0" encoding="utf-8"?>'
                  '<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body>'
                  '<{0}Response xmlns="http://tempuri.org/"><{0}Result>{1}</{0}Result></{0}Response>'
                  '</soap:Body></soap:Envelope>').format(action, result).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)


if __name__ == "__main__":
    VERSIONS.update(arg.split("=", 1) for arg in sys.argv[2:])
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
