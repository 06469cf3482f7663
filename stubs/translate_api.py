#!/usr/bin/env python3
"""Stand-in for the web translation service that 004_BaiduTrans's FY calls
(http://api.fanyi.baidu.com/api/trans/vip/translate), which can't be reached here.

Usage: python3 stubs/translate_api.py APPID KEY PORT
It listens on 127.0.0.1:PORT only; the program reaches it with http_proxy=http://127.0.0.1:PORT,
so each request arrives with its absolute URL. It checks q, from, to, appid, salt and sign
(the MD5 of appid + q + salt + key, 32 lowercase hex characters) and answers with one
trans_result whose dst is q marked with the target language: no dictionary behind it.
"""
import hashlib
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

APPID, KEY, PORT = sys.argv[1], sys.argv[2], int(sys.argv[3])


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path != "/api/trans/vip/translate":
            self.send_error(404)
            return
        query = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        if not all(query.get(k) for k in ("q", "from", "to", "appid", "salt", "sign")):
            reply = {"error_code": "400", "error_msg": "a parameter is missing"}
        elif query["appid"] != APPID or query["sign"] != hashlib.md5(
                (APPID + query["q"] + query["salt"] + KEY).encode("utf-8")).hexdigest():
            reply = {"error_code": "401", "error_msg": "wrong appid or sign"}
        else:
            dst = "[%s] %s" % (query["to"], query["q"])
            reply = {"from": query["from"], "to": query["to"],
                     "trans_result": [{"src": query["q"], "dst": dst}]}
        body = json.dumps(reply, ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
