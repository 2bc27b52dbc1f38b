// Stand-in for the Google and Yahoo finance quote feeds that Casino.Model's Models/_3rdPartyAPI
// code reads (finance.google.com/finance/info and chartapi.finance.yahoo.com; those addresses
// are gone). Prices are answered from a quotes file of "SYMBOL,PRICE" lines, re-read on every
// request. Clients reach it as an HTTP proxy (http_proxy=http://localhost:8734) or directly.
// Usage: mono QuoteFeed.exe <quotesfile> [port]   (port defaults to 8734, 127.0.0.1 only)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

static class QuoteFeed
{
    const string YahooPrefix = "/instrument/1.0/";
    const string YahooSuffix = "/chartdata;type=quote;range=1d/csv";
    static string quotesFile;

    static int Main(string[] args)
    {
        if (args.Length < 1 || args.Length > 2)
        {
            Console.Error.WriteLine("Usage: QuoteFeed.exe <quotesfile> [port]");
            return 2;
        }
        quotesFile = args[0];
        int port = args.Length > 1 ? int.Parse(args[1], CultureInfo.InvariantCulture) : 8734;
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("QuoteFeed listening on 127.0.0.1:" + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Task.Run(() => Handle(client));
        }
    }

    static void Handle(TcpClient client)
    {
        try
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                string requestLine = reader.ReadLine();
                string line;
                while ((line = reader.ReadLine()) != null && line.Length > 0) { }
                string[] parts = (requestLine ?? "").Split(' ');
                if (parts.Length < 2)
                    return;
                int status;
                string contentType;
                string body = Answer(parts[1], out status, out contentType);
                byte[] bodyBytes = Encoding.UTF8.GetBytes(body);
                string head = "HTTP/1.1 " + (status == 200 ? "200 OK" : "404 Not Found") + "\r\n"
                    + "Content-Type: " + contentType + "\r\n"
                    + "Content-Length: " + bodyBytes.Length + "\r\n"
                    + "Connection: close\r\n\r\n";
                byte[] headBytes = Encoding.ASCII.GetBytes(head);
                stream.Write(headBytes, 0, headBytes.Length);
                stream.Write(bodyBytes, 0, bodyBytes.Length);
            }
        }
        catch (Exception)
        {
            // A failed connection is ignored.
        }
    }

    static string Answer(string target, out int status, out string contentType)
    {
        // Absolute form (proxy request): drop "scheme://authority".
        int scheme = target.IndexOf("://", StringComparison.Ordinal);
        if (scheme >= 0)
        {
            int slash = target.IndexOf('/', scheme + 3);
            target = slash >= 0 ? target.Substring(slash) : "/";
        }
        int q = target.IndexOf('?');
        string path = q >= 0 ? target.Substring(0, q) : target;
        string query = q >= 0 ? target.Substring(q + 1) : "";

        status = 200;
        if (path == "/finance/info")
        {
            contentType = "application/json; charset=utf-8";
            string symbol = "";
            foreach (string pair in query.Split('&'))
                if (pair.StartsWith("q=", StringComparison.Ordinal))
                    symbol = Uri.UnescapeDataString(pair.Substring(2).Replace('+', ' '));
            return Google(symbol);
        }
        if (path.StartsWith(YahooPrefix, StringComparison.Ordinal) && path.EndsWith(YahooSuffix, StringComparison.Ordinal)
            && path.Length > YahooPrefix.Length + YahooSuffix.Length)
        {
            contentType = "text/plain; charset=utf-8";
            string symbol = path.Substring(YahooPrefix.Length, path.Length - YahooPrefix.Length - YahooSuffix.Length);
            return Yahoo(Uri.UnescapeDataString(symbol), path);
        }
        status = 404;
        contentType = "text/plain; charset=utf-8";
        return "Not Found\n";
    }

    // Google feed: "// " followed by a JSON array; the client strips the leading "//" before
    // parsing.
    static string Google(string symbol)
    {
        string known;
        decimal price;
        if (!TryGetQuote(symbol, out known, out price))
            return "// []";
        string fix = price.ToString(CultureInfo.InvariantCulture);
        string cur = price.ToString("#,##0.00##", CultureInfo.InvariantCulture);
        return "// [ {\"id\":\"1\",\"t\":\"" + known + "\",\"e\":\"INDEXDJX\",\"l\":\"" + cur
            + "\",\"l_fix\":\"" + fix + "\",\"l_cur\":\"" + cur + "\",\"s\":\"0\",\"ltt\":\"4:00PM EST\""
            + ",\"lt\":\"Dec 14, 4:00PM EST\",\"lt_dts\":\"2026-12-14T16:00:00Z\",\"c\":\"+0.00\",\"c_fix\":\"0.00\""
            + ",\"cp\":\"0.00\",\"cp_fix\":\"0.00\",\"ccol\":\"chb\",\"pcls_fix\":\"" + fix + "\"} ]";
    }

    // Yahoo feed: header lines contain ':', data rows do not; the client reads the second column
    // of the last data row. An unknown symbol gets header lines only.
    static string Yahoo(string symbol, string path)
    {
        string known;
        decimal price;
        if (!TryGetQuote(symbol, out known, out price))
            return "uri:" + path + "\nerrorid:404\n";
        string p = price.ToString(CultureInfo.InvariantCulture);
        return "uri:" + path + "\n"
            + "ticker:" + known.ToLowerInvariant() + "\n"
            + "unit:MIN\n"
            + "values:Timestamp,close,high,low,open,volume\n"
            + "1765728000," + p + "," + p + "," + p + "," + p + ",0\n";
    }

    static bool TryGetQuote(string symbol, out string known, out decimal price)
    {
        foreach (string raw in File.ReadAllLines(quotesFile))
        {
            string line = raw.Trim();
            int comma = line.IndexOf(',');
            if (line.Length == 0 || comma < 0)
                continue;
            string name = line.Substring(0, comma).Trim();
            if (string.Equals(name, symbol.Trim(), StringComparison.OrdinalIgnoreCase))
            {
                known = name;
                price = decimal.Parse(line.Substring(comma + 1).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
                return true;
            }
        }
        known = null;
        price = 0;
        return false;
    }
}
