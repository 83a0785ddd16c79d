#!/usr/bin/env python3
"""Stand-in for the web endpoints the program calls (the update check and the complaint box).
Runs on 127.0.0.1:PORT (first argument, default 8765); the program reaches it through http_proxy,
whatever host it names. GET .../ver.asp answers the version in data/version.txt, over HTTPS only: the
program's CONNECT is answered with TLS under a certificate for the update host, signed by a CA of this
stand-in's own, made once in tls/ beside this file, where a program started with XDG_CONFIG_HOME=tls
(Mono's store of trusted roots) trusts it. A POST to a path ending in /complaint appends its JSON body,
one a line, to complaints.log beside this file."""
import os, shutil, ssl, subprocess, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse

HERE = os.path.dirname(os.path.abspath(__file__))
TLS = os.path.join(HERE, "tls")


def tls_context():
    site = os.path.join(TLS, "site.pem")
    if not os.path.exists(site):
        trust = os.path.join(TLS, ".mono", "new-certs", "Trust")
        os.makedirs(trust, exist_ok=True)
        run = lambda *args: subprocess.run(("openssl",) + args, cwd=TLS, check=True, capture_output=True, text=True).stdout
        run("req", "-x509", "-newkey", "rsa:2048", "-nodes", "-keyout", "ca.key", "-out", "ca.pem", "-days", "3650",
            "-subj", "/CN=Stand-in CA", "-addext", "basicConstraints=critical,CA:TRUE")
        shutil.copy(os.path.join(TLS, "ca.pem"), os.path.join(trust, run("x509", "-hash", "-noout", "-in", "ca.pem").strip() + ".0"))
        run("req", "-newkey", "rsa:2048", "-nodes", "-keyout", "site.key", "-out", "site.csr", "-subj", "/CN=validate.updates.example")
        with open(os.path.join(TLS, "site.cnf"), "w") as f:
            f.write("subjectAltName=DNS:validate.updates.example\n")
        run("x509", "-req", "-in", "site.csr", "-CA", "ca.pem", "-CAkey", "ca.key", "-CAcreateserial", "-days", "3650",
            "-extfile", "site.cnf", "-out", "site.pem")
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(site, os.path.join(TLS, "site.key"))
    return context


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, text):
        body = text.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_CONNECT(self):
        self.send_response(200)
        self.end_headers()
        Handler(CONTEXT.wrap_socket(self.connection, server_side=True), self.client_address, self.server)
        self.close_connection = True

    def do_GET(self):
        if urlparse(self.path).path.endswith("/ver.asp") and isinstance(self.connection, ssl.SSLSocket):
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
    CONTEXT = tls_context()
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8765), Handler).serve_forever()
