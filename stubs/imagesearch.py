#!/usr/bin/env python3
"""Stand-in for the outside image search service that MovieThumb asks for cover pictures.

It answers, on 127.0.0.1, in the JSON form that frmMain reads, from the PNG files of a folder:
a picture is found when its file name (lowercased, with _ - . read as spaces) holds every word
of the query (a query with no words is refused); the pictures in FOLDER/adult/ count only
with safe=off. It also serves the pictures themselves, at the url and tbUrl of each result.

Usage: python3 stubs/imagesearch.py PORT FOLDER
"""
import json
import os
import struct
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

PAGE = 4
# Each size class holds the pictures whose larger side is under its limit.
SIZES = [("small", 150), ("medium", 400), ("large", 800), ("xxlarge", 1600), ("huge", None)]
FOLDER = "."


def png_size(path):
    with open(path, "rb") as f:
        return struct.unpack(">II", f.read(24)[16:24])


def size_class(width, height):
    for name, limit in SIZES:
        if limit is None or max(width, height) < limit:
            return name


def words(text):
    for c in "_-.":
        text = text.replace(c, " ")
    return text.lower().split()


def pictures(safe_off):
    folders = [""] + (["adult/"] if safe_off and os.path.isdir(os.path.join(FOLDER, "adult")) else [])
    return sorted(sub + name for sub in folders for name in os.listdir(os.path.join(FOLDER, sub))
                  if name.lower().endswith(".png"))


def search(query, args):
    found = []
    for rel in pictures(args.get("safe") == "off"):
        name = os.path.basename(rel)[:-4]
        width, height = png_size(os.path.join(FOLDER, rel))
        size = size_class(width, height)
        if set(query) <= set(words(name)) and args.get("imgsz", size) == size:
            found.append((rel, name, width, height))
    return found


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        args = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path == "/image" and args.get("name") in pictures(True):
            with open(os.path.join(FOLDER, args["name"]), "rb") as f:
                self.answer(f.read(), "image/png")
        elif url.path == "/ajax/services/search/images":
            self.answer(self.results(args).encode("utf-8"), "text/javascript; charset=utf-8")
        else:
            self.send_error(404)

    def results(self, args):
        query = words(args.get("q", ""))
        if not query:
            return '{"responseData": null, "responseDetails": "invalid query", "responseStatus": 400}'
        found = search(query, args)
        start = int(args.get("start", "0"))
        if start >= len(found):
            return '{"responseData": null, "responseDetails": "out of range start", "responseStatus": 400}'
        page = []
        for rel, name, width, height in found[start:start + PAGE]:
            link = "http://%s/image?name=%s" % (self.headers["Host"], rel)
            result = json.dumps({"GsearchResultClass": "GimageSearch", "width": str(width), "height": str(height),
                                 "titleNoFormatting": name.replace("_", " "), "url": link, "tbUrl": link}, separators=(",", ":"))
            page.append(result.replace("=", "\\u003d").replace("&", "\\u0026"))
        return ('{"responseData": {"results": [%s]}, "responseDetails": null, "responseStatus": 200}'
                % ",".join(page))

    def answer(self, body, content_type):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    FOLDER = sys.argv[2]
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
