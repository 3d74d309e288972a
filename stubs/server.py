#!/usr/bin/env python3
# Stand-in for the vendor's web server (licence check, external IP, nag page, crash reports, help and cart pages).
# A licence server stand-in: it always refuses the registration.
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT = 8737  # the port of ServerUrl in src/LORVINOR/App.config


def form_fields(content_type, body):
    """Reads a multipart/form-data body."""
    boundary = ("--" + content_type.split("boundary=")[1]).encode()
    fields = {}
    for part in body.split(boundary):
        head, sep, value = part.partition(b"\r\n\r\n")
        if not sep or b'name="' not in head:
            continue
        name = head.split(b'name="')[1].split(b'"')[0].decode()
        fields[name] = value[:-2] if value.endswith(b"\r\n") else value
    return fields


class Handler(BaseHTTPRequestHandler):
    def reply(self, text):
        data = text.encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        path = self.path.split("?")[0]
        if path == "/externalip":
            self.reply(self.client_address[0])
        elif path == "/nag":
            self.reply("You are using the trial version of Network Utilities.\r\n"
                       "Some tools are limited until you buy a full version license.")
        else:
            self.reply("Stand-in page for " + self.path)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        fields = {k: v.decode(errors="replace") for k, v in form_fields(self.headers["Content-Type"], body).items()}
        if self.path == "/auth":
            reason = "username" if fields.get("username", "") == "" else "regcode"
            self.reply("response=error\nerror=" + reason + "\n")
        elif self.path == "/softexceptions":
            print("crash report: appname=%s version=%s\n%s" % (fields.get("appname"), fields.get("version"), fields.get("msg")), flush=True)
            self.reply("response=ok\n")
        else:
            self.send_error(404)


if __name__ == "__main__":
    print("server stand-in on port %d" % PORT, flush=True)
    ThreadingHTTPServer(("", PORT), Handler).serve_forever()
