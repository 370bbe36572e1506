#!/usr/bin/env python3
"""Stand-in for the maker's update server (not its code): answers GET /updates/getVersion with the
text of the newest version, which FormMain.getObjVersion reads; other paths get 404.
Listens on 127.0.0.1 only.  Usage: update_server.py [port [version]]  (defaults 8080 and 2.1.0;
port 0 takes a free one).  Prints the port once it listens."""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
version = sys.argv[2] if len(sys.argv) > 2 else "2.1.0"


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path.split("?")[0] != "/updates/getVersion":
            self.send_error(404)
            return
        body = version.encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


server = HTTPServer(("127.0.0.1", port), Handler)
print(server.server_port, flush=True)
server.serve_forever()
