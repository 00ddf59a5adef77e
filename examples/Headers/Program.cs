using System;
using System.Collections.Generic;
using HttpFs;

// Builds a few headers, one of them twice, sorts them and prints each as "Name: value".
var headers = new List<Client.RequestHeader>
{
  new Client.RequestHeader.UserAgent("example/1.0"),
  new Client.RequestHeader.Custom("X-Trace", "a1"),
  new Client.RequestHeader.Range(new Client.ByteRange(0, 499)),
  new Client.RequestHeader.Accept("text/html"),
  new Client.RequestHeader.Date(new DateTime(2026, 12, 13, 9, 5, 7, DateTimeKind.Utc)),
  new Client.RequestHeader.Accept("text/html"),
};
headers.Sort();
foreach (var header in headers)
{
  Console.WriteLine(header.Key + ": " + header.KeyValue.Item2);
}
Console.WriteLine("distinct headers: " + new HashSet<Client.RequestHeader>(headers).Count);
