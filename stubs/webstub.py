#!/usr/bin/env python3
"""Stand-in for the web endpoints the program calls (the update check and the complaint box).
Runs on 127.0.0.1:PORT (first argument, default 8765); the program reaches it through http_proxy,
whatever host it names. GET .../ver.asp answers the version in data/version.txt; a POST to a path
ending in /complaint appends its JSON body, one a line, to complaints.log beside this file."""
import os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse

HERE = os.path.dirname(os.path.abspath(__file__))


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, text):
        body = text.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if urlparse(self.path).path.endswith("/ver.asp"):
            with open(os.path.join(HERE, "data", "version.txt"), encoding="utf-8") as f:
                return self.answer(200, f.read().strip())
        self.answer(200, "")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        if urlparse(self.path).path.endswith("/complaint"):
            with open(os.path.join(HERE, "complaints.log"), "a", encoding="utf-8") as f:
                f.write(body.replace("\n", " ") + "\n")
            return self.answer(200, "ok")
        self.answer(404, "")


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8765), Handler).serve_forever()
