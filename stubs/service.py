"""Stand-in for the hosted UploadData web service, which can't be had here.

Serves the methods the program calls under /BrasaRa/UploadData.asmx/ on 127.0.0.1, replying
JSON {"Result": ...}. Its data: customers.json (customer code to customer id), the SQL files in
sql/, and what it is sent, kept per customer code and destination database in its data folder.

Usage: python3 stubs/service.py PORT DATA_FOLDER
"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
PREFIX = "/BrasaRa/UploadData.asmx/"


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        self.handle_method()

    def do_POST(self):
        self.handle_method()

    def handle_method(self):
        url = urlsplit(self.path)
        method = url.path[len(PREFIX):] if url.path.startswith(PREFIX) else ""
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length).decode("iso-8859-1")
        code = self.headers.get("Authorization") or ""
        with open(os.path.join(HERE, "customers.json"), encoding="utf-8") as f:
            customers = json.load(f)

        if method == "ValidateCustomer" and self.command == "POST":
            if not code:
                return self.reply({"IsValid": False, "Error": "No customer code was given.", "CustomerId": 0})
            if code not in customers:
                return self.reply({"IsValid": False, "Error": f"Customer code {code} is not known.", "CustomerId": 0})
            return self.reply({"IsValid": True, "Error": "", "CustomerId": customers[code]})
        if method not in ("Sql", "UploadRoutes", "SynchronizeAil"):
            return self.send_error(404, f"No method {method}")
        if code not in customers:
            return self.send_error(403, "Unknown customer code")

        if method == "Sql" and self.command == "GET":
            name = parse_qs(url.query).get("name", [""])[0]
            path = os.path.join(HERE, "sql", os.path.basename(name) + ".sql")
            if not name or not os.path.isfile(path):
                return self.send_error(404, f"No SQL named {name}")
            with open(path, encoding="utf-8") as f:
                return self.reply(f.read())
        if self.command != "POST":
            return self.send_error(405)

        items = json.loads(body)
        folder = os.path.join(DATA, code, self.headers.get("database") or "")
        os.makedirs(folder, exist_ok=True)
        with open(os.path.join(folder, method + ".json"), "w", encoding="utf-8") as f:
            json.dump(items, f, ensure_ascii=False, indent=1)
        if method == "UploadRoutes":
            equipment = sum(len(route["Equipment"]) for route in items)
            schools = sum(len(route["Schools"]) for route in items)
            return self.reply(f"Stored {len(items)} routes, {equipment} equipment lines and {schools} schools.")
        return self.reply(f"Stored {len(items)} AIL rows.")

    def reply(self, result):
        data = json.dumps({"Result": result}).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    DATA = os.path.abspath(sys.argv[2])
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
