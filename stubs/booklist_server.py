#!/usr/bin/env python3
# 책 목록 웹 사이트(http://booklist.example/)의 대역(stand-in)입니다. 진짜 사이트가 아닙니다.
# 표준 프록시 설정(http_proxy=http://127.0.0.1:PORT)으로 이리 오는 요청에 stubs/booklist/ 의 파일을 준다:
# http://booklist.example/2015/06/blog-post_21.html 은 stubs/booklist/2015/06/blog-post_21.html.
# 쓰는 법: python3 stubs/booklist_server.py PORT
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import unquote, urlsplit

뿌리 = os.path.join(os.path.dirname(os.path.abspath(__file__)), "booklist")


class 책목록(BaseHTTPRequestHandler):
    def do_GET(self):
        파일 = os.path.join(뿌리, unquote(urlsplit(self.path).path).lstrip("/"))
        if not os.path.isfile(파일):
            self.send_error(404)
            return
        with open(파일, "rb") as f:
            내용 = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(내용)))
        self.end_headers()
        self.wfile.write(내용)


HTTPServer(("127.0.0.1", int(sys.argv[1])), 책목록).serve_forever()
