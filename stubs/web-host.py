#!/usr/bin/env python3
"""Stand-in for the installed web app under IIS: serves an app folder's wwwroot, so that GET /api/migration answers
with the text of wwwroot/api/migration. Usage: web-host.py ADDRESS PORT WWWROOT [CERT KEY]; with CERT and KEY
(PEM files) it serves HTTPS."""
import functools
import http.server
import ssl
import sys

address, port, root = sys.argv[1], int(sys.argv[2]), sys.argv[3]
server = http.server.ThreadingHTTPServer((address, port), functools.partial(http.server.SimpleHTTPRequestHandler, directory=root))
if len(sys.argv) > 5:
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(sys.argv[4], sys.argv[5])
    server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
