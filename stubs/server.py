#!/usr/bin/env python3
"""Stand-in for the hosts that YandexParser names and that can't be reached here: its update
server (the regex list) and the Yandex and Google search pages. Used as the program's HTTP
proxy, it answers by the requested host, searching a corpus file of one document a line
(URL, tab, text). Usage: server.py PORT CORPUS
"""
import html
import http.server
import os
import sys
import urllib.parse

REGEXES = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "src", "YandexParserRegex.txt")


def search(corpus, text, site):
    """The documents, in corpus order, holding every word of text (any case) under host site."""
    words = text.lower().split()
    found = []
    for url, body in corpus:
        host = urllib.parse.urlsplit(url).hostname or ""
        if host.endswith(site) and all(w in (url + " " + body).lower() for w in words):
            found.append((url, body))
    return found


def results_page(corpus, query, number, first, link, next_href):
    """The page of the results of query from number first on, with the next-page link while
    more remain."""
    found = search(corpus, query.get("text", query.get("as_q", "")), query.get("site", ""))
    parts = [link % (html.escape(url), html.escape(body)) for url, body in found[first:first + number]]
    if first + number < len(found):
        parts.append(next_href)
    return "<html><body>\n%s\n</body></html>" % "\n".join(parts)


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        host = url.hostname or self.headers.get("Host", "").split(":")[0]
        query = {k: v[0] for k, v in urllib.parse.parse_qs(url.query, keep_blank_values=True).items()}
        if host == "updates.example" and url.path == "/YandexParserRegex.txt":
            with open(REGEXES, "rb") as f:
                return self.answer(f.read(), "text/plain")
        if host in ("yandex.ru", "www.yandex.ru") and url.path == "/yandsearch":
            number, page = int(query.get("numdoc", 10)), int(query.get("p", 0))
            keep = {k: query[k] for k in ("text", "numdoc", "site") if k in query}
            next_href = '<a class="b-pager__next" href="/yandsearch?%s">next</a>' % html.escape(
                urllib.parse.urlencode(dict(keep, p=page + 1)))
            body = results_page(self.server.corpus, query, number, page * number,
                                '<a class="b-serp-item__title-link" href="%s">%s</a>', next_href)
            return self.answer(body.encode("utf-8"), "text/html; charset=utf-8")
        if host in ("google.ru", "www.google.ru") and url.path == "/search":
            number, start = int(query.get("num", 10)), int(query.get("start", 0))
            next_href = '<a id="pnnext" href="/search?%s">next</a>' % html.escape(urllib.parse.urlencode(
                {"hl": "ru", "num": number, "as_q": query.get("as_q", ""), "start": start + number}))
            body = results_page(self.server.corpus, query, number, start,
                                '<h3 class="r"><a href="%s">%s</a></h3>', next_href)
            return self.answer(body.encode("utf-8"), "text/html; charset=utf-8")
        self.send_error(404)

    def answer(self, data, content_type):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def main():
    server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    with open(sys.argv[2], encoding="utf-8") as f:
        server.corpus = [tuple(line.rstrip("\n").split("\t", 1)) for line in f if "\t" in line]
    server.serve_forever()


if __name__ == "__main__":
    main()
