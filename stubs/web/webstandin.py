#!/usr/bin/env python3
# Stand-in for two outside web services: the maker's version API (.../CheckVersion?app=X, answered
# from versions.json) and a Hikvision IP camera's JPEG snapshot (/Streaming/channels/1/picture,
# any basic credentials). Python standard library only; listens on 127.0.0.1.
# Usage: webstandin.py [port]   env: WEBSTANDIN_PORT (8089), WEBSTANDIN_VERSIONS, WEBSTANDIN_SNAPSHOT
import json, os, sys, uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))
VERSIONS = os.environ.get("WEBSTANDIN_VERSIONS", os.path.join(HERE, "versions.json"))
SNAPSHOT = os.environ.get("WEBSTANDIN_SNAPSHOT", os.path.join(HERE, "snapshot.jpg"))
SNAP_PATH = "/streaming/channels/1/picture"


def version_of(app):
    try:
        with open(VERSIONS, encoding="utf-8") as f:
            entries = json.load(f)
    except (OSError, ValueError) as e:
        sys.stderr.write("versions file unreadable: %s\n" % e)
        entries = []
    e = next((x for x in entries if str(x.get("Soft", "")).lower() == app.lower()), None)
    if e is None:  # unknown app: an old entry, so no update is ever offered
        e = {"Soft": app, "Vers": "0.0.0", "Data": "2000-01-01", "PathDown": ""}
    e = dict(e)
    e.setdefault("Id", str(uuid.uuid5(uuid.NAMESPACE_URL, "standin:" + e["Soft"])))
    if len(str(e.get("Data", ""))) == 10:  # plain date -> ISO date-time for System.Text.Json
        e["Data"] = e["Data"] + "T00:00:00"
    return {k: e.get(k) for k in ("Id", "Soft", "Vers", "Data", "PathDown")}


class Handler(BaseHTTPRequestHandler):
    def _reply(self, code, ctype, body, extra=()):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        for k, v in extra:
            self.send_header(k, v)
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(body)

    def _any(self):
        n = int(self.headers.get("Content-Length") or 0)
        if n:
            self.rfile.read(n)
        url = urlsplit(self.path)
        path = url.path.rstrip("/").lower()
        if path.endswith("/checkversion"):
            app = (parse_qs(url.query).get("app") or [""])[0]
            body = json.dumps(version_of(app)).encode()
            return self._reply(200, "application/json; charset=utf-8", body)
        if path.endswith(SNAP_PATH):
            if not self.headers.get("Authorization"):  # challenge once; any credentials pass
                return self._reply(401, "text/plain", b"auth required",
                                   [("WWW-Authenticate", 'Basic realm="IP camera stand-in"')])
            with open(SNAPSHOT, "rb") as f:
                return self._reply(200, "image/jpeg", f.read())
        self._reply(404, "text/plain", b"not found")

    do_GET = do_POST = do_PUT = do_HEAD = _any


if __name__ == "__main__":
    port = int(sys.argv[1] if len(sys.argv) > 1 else os.environ.get("WEBSTANDIN_PORT", "8089"))
    srv = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("web stand-in on http://127.0.0.1:%d/" % port, flush=True)
    srv.serve_forever()
