/*
 * Checks how the request header union in HttpFs behaves as a value: the text each case renders,
 * the order a sort gives, and when two headers are equal or hash alike. Each test builds fresh
 * headers and compares them against literal expectations, so no state is shared between tests. The
 * last test covers the option helper from the prelude.
 */
using System;
using System.Collections.Generic;
using HttpFs;
using Microsoft.FSharp.Core;
using Xunit;
using Header = HttpFs.Client.RequestHeader;

public class ClientTests
{
  [Fact]
  public void KeyValueGivesNameAndHeaderText()
  {
    var date = new DateTime(2026, 12, 13, 9, 5, 7, DateTimeKind.Utc);
    Assert.Equal(Tuple.Create("Accept-Charset", "utf-8"), new Header.AcceptCharset("utf-8").KeyValue);
    Assert.Equal(Tuple.Create("Content-Type", "text/html"), new Header.ContentType(new Client.ContentType("text", "html")).KeyValue);
    // The date is rendered in the RFC 1123 form with a GMT suffix.
    Assert.Equal(Tuple.Create("If-Modified-Since", "Sun, 13 Dec 2026 09:05:07 GMT"), new Header.IfModifiedSince(date).KeyValue);
    Assert.Equal(Tuple.Create("Max-Forwards", "10"), new Header.MaxForwards(10).KeyValue);
    // Both byte-range bounds are printed as given, so 0 and 499 give "bytes=0-499".
    Assert.Equal(Tuple.Create("Range", "bytes=0-499"), new Header.Range(new Client.ByteRange(0, 499)).KeyValue);
    Assert.Equal(Tuple.Create("X-Trace", "a"), new Header.Custom("X-Trace", "a").KeyValue);
    Assert.Equal("User-Agent", new Header.UserAgent("test").Key);
  }

  [Fact]
  public void HeadersSortByCaseThenPayload()
  {
    // The expected order shows the sort goes by union case first, not by header name, so
    // Content-Type comes before Content-Encoding. Within a case it goes by payload: content types
    // by type then subtype, ranges by start then end, custom headers by name then value. Strings
    // are compared so that "GZIP" sorts before "gzip", and the null entry sorts first.
    var headers = new List<Header>
    {
      new Header.Custom("X-B", "a"), new Header.Custom("X-A", "b"), new Header.Custom("X-A", "a"),
      new Header.Range(new Client.ByteRange(5, 9)), new Header.Range(new Client.ByteRange(0, 9)), new Header.Range(new Client.ByteRange(0, 4)),
      new Header.ContentEncoding("gzip"), new Header.ContentEncoding("GZIP"),
      new Header.ContentType(new Client.ContentType("text", "plain")), new Header.ContentType(new Client.ContentType("text", "html")),
      new Header.ContentType(new Client.ContentType("image", "png")),
      new Header.Accept("text/html"), null,
    };
    headers.Sort();
    var texts = headers.ConvertAll(h => h == null ? "null" : h.Key + ": " + h.KeyValue.Item2);
    Assert.Equal(new[]
    {
      "null", "Accept: text/html", "Content-Type: image/png", "Content-Type: text/html", "Content-Type: text/plain",
      "Content-Encoding: GZIP", "Content-Encoding: gzip", "Range: bytes=0-4", "Range: bytes=0-9", "Range: bytes=5-9",
      "X-A: a", "X-A: b", "X-B: a",
    }, texts);
    // Comparing with null returns 1, so a header ranks above null.
    Assert.Equal(1, new Header.Via("a").CompareTo((object) null));
    // Comparing with a non-header object throws instead of returning an order.
    Assert.Throws<InvalidCastException>(() => new Header.Via("a").CompareTo("Via: a"));
  }

  [Fact]
  public void EqualsNeedsTheSameCaseAndPayload()
  {
    Header gzip = new Header.ContentEncoding("gzip");
    Assert.True(gzip.Equals(new Header.ContentEncoding("gzip")));
    Assert.True(gzip.Equals((object) new Header.ContentEncoding("gzip")));
    Assert.True(new Header.Custom("X-Trace", "a").Equals(new Header.Custom("X-Trace", "a")));
    // Payload strings must match exactly, including letter case.
    Assert.False(gzip.Equals(new Header.ContentEncoding("GZIP")));
    // The same text under a different case is still unequal.
    Assert.False(gzip.Equals(new Header.AcceptCharset("gzip")));
    Assert.False(new Header.Custom("X-Trace", "a").Equals(new Header.Custom("X-Trace", "b")));
    // Unlike CompareTo, Equals returns false for a non-header object.
    Assert.False(gzip.Equals("gzip"));
    Assert.False(gzip.Equals(null));
  }

  [Fact]
  public void EqualHeadersHashAlike()
  {
    var date = new DateTime(2026, 12, 13, 9, 5, 7, DateTimeKind.Utc);
    var set = new HashSet<Header>
    {
      new Header.Date(date), new Header.Date(date), new Header.Expect(100), new Header.Expect(100),
      new Header.ContentType(new Client.ContentType("text", "html")), new Header.ContentType(new Client.ContentType("text", "html")),
      new Header.Range(new Client.ByteRange(0, 4)), new Header.Range(new Client.ByteRange(0, 4)),
      new Header.Custom("X-Trace", "a"), new Header.Custom("X-Trace", "a"), new Header.Custom("X-Trace", "b"),
    };
    // The eleven entries collapse to six: one each for Date, Expect, Content-Type and Range, plus
    // two custom headers that differ by value.
    Assert.Equal(6, set.Count);
    // A separately built but equal key finds the stored entry, so hashing follows the payload.
    var values = new Dictionary<Header, int> { [new Header.Range(new Client.ByteRange(0, 4))] = 1 };
    Assert.Equal(1, values[new Header.Range(new Client.ByteRange(0, 4))]);
  }

  [Fact]
  public void OrDefaultTakesTheValueOrTheDefault()
  {
    // The default is given first, and the returned function is then applied to each option.
    var orDefault = Prelude.Option.orDefault("none");
    Assert.Equal("some", orDefault.Invoke(FSharpOption<string>.Some("some")));
    Assert.Equal("none", orDefault.Invoke(FSharpOption<string>.None));
  }
}
