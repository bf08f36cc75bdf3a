#!/usr/bin/env python3
"""Stand-in for the shipment-label Web API (an outside server that is not available here).

Serves POST of ShipmentsLabelRequestRequest on 127.0.0.1:PORT (any path) from the orders in
orders.json beside this file. The bearer token must be the one kept in orders.json; an order is
answered when its reference_id matches and its carrier_code is one of the request's carrier_codes
(an order whose carrier is not decided yet, carrier_code "", goes to any line). Anything else gets
a JSON message and no order.
Usage: server.py PORT
"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "orders.json"), encoding="utf-8") as f:
    DATA = json.load(f)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if self.headers.get("Authorization") != "Bearer " + DATA["token"]:
            return self.answer(401, {"message": "invalid access token"})
        try:
            req = json.loads(body)
        except ValueError:
            return self.answer(400, {"message": "invalid json"})
        for order in DATA["orders"]:
            if order["order_no"] == req.get("reference_id") and order["carrier_code"] in [""] + (req.get("carrier_codes") or []):
                return self.answer(200, order)
        self.answer(404, {"message": "order not found: %s" % req.get("reference_id")})

    def answer(self, status, obj):
        data = json.dumps(obj, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
