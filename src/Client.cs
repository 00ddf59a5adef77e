/*
 * Models HTTP request headers as a closed set of cases: an abstract RequestHeader with one sealed
 * subclass per header kind, each passing a fixed tag number to the base constructor and holding
 * its payload in readonly fields. Ordering, hashing and equality all switch on that tag. They
 * first separate headers of different kinds, then compare or mix the payload of the one matching
 * subclass. KeyValue turns any case into a header name and header text, which Key narrows to the
 * name alone. ContentType and ByteRange are the two structured payloads, and each brings its own
 * ordering, equality and hash, which the header methods call into.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.FSharp.Core;

namespace HttpFs
{
  public static partial class Client
  {
    public abstract partial class RequestHeader : IEquatable<RequestHeader>, IStructuralEquatable, IComparable<RequestHeader>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Case number from 0 to 26, set once by the subclass constructor. Every switch below trusts
      /// it to match the runtime subclass, because each arm casts this to the subclass for that
      /// number; a tag that disagreed with the class would make those casts throw
      /// InvalidCastException.
      /// </summary>
      internal readonly int _tag;
      /// <summary>
      /// Internal, so only subclasses inside this assembly can choose a tag, which keeps the set of
      /// cases closed to outside code.
      /// </summary>
      internal RequestHeader(int _tag)
      {
        this._tag = _tag;
      }
      /// <summary>
      /// Exposes the case number, for example 0 for Accept and 26 for Custom, so callers can branch
      /// on the kind without type tests.
      /// </summary>
      public int Tag
      {
        get
        {
          return this._tag;
        }
      }
      /// <summary>
      /// Typed entry point; it routes through the object overload with F#'s generic comparer, so
      /// all three CompareTo methods give the same order.
      /// </summary>
      public int CompareTo(RequestHeader obj)
      {
        return this.CompareTo(obj, LanguagePrimitives.GenericComparer);
      }
      public int CompareTo(object obj)
      {
        return this.CompareTo(obj, LanguagePrimitives.GenericComparer);
      }
      /// <summary>
      /// The direct cast throws InvalidCastException when obj is some other type. A null argument
      /// passes the cast and is handled below. Headers of different kinds sort by tag, and headers
      /// of the same kind sort by payload.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        RequestHeader request_header = (RequestHeader) obj;
        if (this != null)
        {
          if ((object) request_header != null)
          {
            int tag = this._tag;
            int tag1 = request_header._tag;
            // Tags lie between 0 and 26, so the subtraction cannot overflow. For example, Accept
            // (0) against Custom (26) gives -26. String payloads use ordinal comparison, in which
            // a null string sorts before any non-null one. Custom compares its first field, and
            // only on a tie its second.
            return tag != tag1 ? tag - tag1 : this.Tag switch
            {
              0 => string.CompareOrdinal(((Client.RequestHeader.Accept) this).item, ((Client.RequestHeader.Accept) (object) request_header).item),
              1 => string.CompareOrdinal(((Client.RequestHeader.AcceptCharset) this).item, ((Client.RequestHeader.AcceptCharset) (object) request_header).item),
              2 => string.CompareOrdinal(((Client.RequestHeader.AcceptDatetime) this).item, ((Client.RequestHeader.AcceptDatetime) (object) request_header).item),
              3 => string.CompareOrdinal(((Client.RequestHeader.AcceptLanguage) this).item, ((Client.RequestHeader.AcceptLanguage) (object) request_header).item),
              4 => string.CompareOrdinal(((Client.RequestHeader.Authorization) this).item, ((Client.RequestHeader.Authorization) (object) request_header).item),
              5 => string.CompareOrdinal(((Client.RequestHeader.Connection) this).item, ((Client.RequestHeader.Connection) (object) request_header).item),
              6 => string.CompareOrdinal(((Client.RequestHeader.ContentMD5) this).item, ((Client.RequestHeader.ContentMD5) (object) request_header).item),
              7 => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Client.ContentType>(comp, ((Client.RequestHeader.ContentType) this).item, ((Client.RequestHeader.ContentType) (object) request_header).item),
              8 => string.CompareOrdinal(((Client.RequestHeader.ContentEncoding) this).item, ((Client.RequestHeader.ContentEncoding) (object) request_header).item),
              9 => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(comp, ((Client.RequestHeader.Date) this).item, ((Client.RequestHeader.Date) (object) request_header).item),
              10 => ((Client.RequestHeader.Expect) this).item.CompareTo(((Client.RequestHeader.Expect) (object) request_header).item),
              11 => string.CompareOrdinal(((Client.RequestHeader.From) this).item, ((Client.RequestHeader.From) (object) request_header).item),
              12 => string.CompareOrdinal(((Client.RequestHeader.IfMatch) this).item, ((Client.RequestHeader.IfMatch) (object) request_header).item),
              13 => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(comp, ((Client.RequestHeader.IfModifiedSince) this).item, ((Client.RequestHeader.IfModifiedSince) (object) request_header).item),
              14 => string.CompareOrdinal(((Client.RequestHeader.IfNoneMatch) this).item, ((Client.RequestHeader.IfNoneMatch) (object) request_header).item),
              15 => string.CompareOrdinal(((Client.RequestHeader.IfRange) this).item, ((Client.RequestHeader.IfRange) (object) request_header).item),
              16 => ((Client.RequestHeader.MaxForwards) this).item.CompareTo(((Client.RequestHeader.MaxForwards) (object) request_header).item),
              17 => string.CompareOrdinal(((Client.RequestHeader.Origin) this).item, ((Client.RequestHeader.Origin) (object) request_header).item),
              18 => string.CompareOrdinal(((Client.RequestHeader.Pragma) this).item, ((Client.RequestHeader.Pragma) (object) request_header).item),
              19 => string.CompareOrdinal(((Client.RequestHeader.ProxyAuthorization) this).item, ((Client.RequestHeader.ProxyAuthorization) (object) request_header).item),
              20 => ((Client.RequestHeader.Range) this).item.CompareTo(((Client.RequestHeader.Range) (object) request_header).item, comp),
              21 => string.CompareOrdinal(((Client.RequestHeader.Referer) this).item, ((Client.RequestHeader.Referer) (object) request_header).item),
              22 => string.CompareOrdinal(((Client.RequestHeader.Upgrade) this).item, ((Client.RequestHeader.Upgrade) (object) request_header).item),
              23 => string.CompareOrdinal(((Client.RequestHeader.UserAgent) this).item, ((Client.RequestHeader.UserAgent) (object) request_header).item),
              24 => string.CompareOrdinal(((Client.RequestHeader.Via) this).item, ((Client.RequestHeader.Via) (object) request_header).item),
              25 => string.CompareOrdinal(((Client.RequestHeader.Warning) this).item, ((Client.RequestHeader.Warning) (object) request_header).item),
              _ => string.CompareOrdinal(((Client.RequestHeader.Custom) this).item1, ((Client.RequestHeader.Custom) (object) request_header).item1) != 0 ? string.CompareOrdinal(((Client.RequestHeader.Custom) this).item1, ((Client.RequestHeader.Custom) (object) request_header).item1) : string.CompareOrdinal(((Client.RequestHeader.Custom) this).item2, ((Client.RequestHeader.Custom) (object) request_header).item2),
            };
          }
          // A null argument counts as smaller than any header, so every non-null header compares
          // greater.
          return 1;
        }
        return (object) request_header != null ? -1 : 0;
      }
      /// <summary>
      /// Seeds num with the tag, then mixes in each payload hash as -1640531527 + (h + (num
      /// &lt;&lt; 6) + (num &gt;&gt; 2)). Arithmetic is unchecked, so the sum wraps around instead
      /// of throwing. Seeding with the tag keeps two kinds that carry the same text, such as Via
      /// "x" and Warning "x", from hashing alike.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        int num;
        if (this != null)
        {
          switch (this.Tag)
          {
            case 0:
              Client.RequestHeader.Accept accept = (Client.RequestHeader.Accept) this;
              num = 0;
              // A null payload contributes 0. For example, Accept with a null item gives
              // -1640531527 + (0 + 0 + 0) = -1640531527. String payloads use their own
              // GetHashCode, which .NET randomizes per process, so these hashes differ from one
              // run to the next.
              num = -1640531527 + (((object) accept.item != null ? accept.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 1:
              Client.RequestHeader.AcceptCharset acceptCharset = (Client.RequestHeader.AcceptCharset) this;
              num = 1;
              num = -1640531527 + (((object) acceptCharset.item != null ? acceptCharset.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 2:
              Client.RequestHeader.AcceptDatetime acceptDatetime = (Client.RequestHeader.AcceptDatetime) this;
              num = 2;
              num = -1640531527 + (((object) acceptDatetime.item != null ? acceptDatetime.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 3:
              Client.RequestHeader.AcceptLanguage acceptLanguage = (Client.RequestHeader.AcceptLanguage) this;
              num = 3;
              num = -1640531527 + (((object) acceptLanguage.item != null ? acceptLanguage.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 4:
              Client.RequestHeader.Authorization authorization = (Client.RequestHeader.Authorization) this;
              num = 4;
              num = -1640531527 + (((object) authorization.item != null ? authorization.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 5:
              Client.RequestHeader.Connection connection = (Client.RequestHeader.Connection) this;
              num = 5;
              num = -1640531527 + (((object) connection.item != null ? connection.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 6:
              Client.RequestHeader.ContentMD5 contentMD5 = (Client.RequestHeader.ContentMD5) this;
              num = 6;
              num = -1640531527 + (((object) contentMD5.item != null ? contentMD5.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 7:
              Client.RequestHeader.ContentType contentType = (Client.RequestHeader.ContentType) this;
              num = 7;
              // The ContentType payload is hashed through F#'s generic hashing with comp, rather
              // than through a direct call to its GetHashCode.
              num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Client.ContentType>(comp, contentType.item) + (num << 6) + (num >> 2));
              break;
            case 8:
              Client.RequestHeader.ContentEncoding contentEncoding = (Client.RequestHeader.ContentEncoding) this;
              num = 8;
              num = -1640531527 + (((object) contentEncoding.item != null ? contentEncoding.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 9:
              Client.RequestHeader.Date date = (Client.RequestHeader.Date) this;
              num = 9;
              num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, date.item) + (num << 6) + (num >> 2));
              break;
            case 10:
              Client.RequestHeader.Expect expect = (Client.RequestHeader.Expect) this;
              num = 10;
              // The int payload goes in as it is. Expect 100, with num = 10, gives 100 + 640 + 2 =
              // 742, and -1640531527 + 742 = -1640530785.
              num = -1640531527 + (expect.item + (num << 6) + (num >> 2));
              break;
            case 11:
              Client.RequestHeader.From from = (Client.RequestHeader.From) this;
              num = 11;
              num = -1640531527 + (((object) from.item != null ? from.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 12:
              Client.RequestHeader.IfMatch ifMatch = (Client.RequestHeader.IfMatch) this;
              num = 12;
              num = -1640531527 + (((object) ifMatch.item != null ? ifMatch.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 13:
              Client.RequestHeader.IfModifiedSince ifModifiedSince = (Client.RequestHeader.IfModifiedSince) this;
              num = 13;
              num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, ifModifiedSince.item) + (num << 6) + (num >> 2));
              break;
            case 14:
              Client.RequestHeader.IfNoneMatch ifNoneMatch = (Client.RequestHeader.IfNoneMatch) this;
              num = 14;
              num = -1640531527 + (((object) ifNoneMatch.item != null ? ifNoneMatch.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 15:
              Client.RequestHeader.IfRange ifRange = (Client.RequestHeader.IfRange) this;
              num = 15;
              num = -1640531527 + (((object) ifRange.item != null ? ifRange.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 16:
              Client.RequestHeader.MaxForwards maxForwards = (Client.RequestHeader.MaxForwards) this;
              num = 16;
              num = -1640531527 + (maxForwards.item + (num << 6) + (num >> 2));
              break;
            case 17:
              Client.RequestHeader.Origin origin = (Client.RequestHeader.Origin) this;
              num = 17;
              num = -1640531527 + (((object) origin.item != null ? origin.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 18:
              Client.RequestHeader.Pragma pragma = (Client.RequestHeader.Pragma) this;
              num = 18;
              num = -1640531527 + (((object) pragma.item != null ? pragma.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 19:
              Client.RequestHeader.ProxyAuthorization proxyAuthorization = (Client.RequestHeader.ProxyAuthorization) this;
              num = 19;
              num = -1640531527 + (((object) proxyAuthorization.item != null ? proxyAuthorization.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 20:
              Client.RequestHeader.Range range = (Client.RequestHeader.Range) this;
              num = 20;
              // Calls ByteRange.GetHashCode, which combines first and last and does not use comp.
              num = -1640531527 + (range.item.GetHashCode(comp) + (num << 6) + (num >> 2));
              break;
            case 21:
              Client.RequestHeader.Referer referer = (Client.RequestHeader.Referer) this;
              num = 21;
              num = -1640531527 + (((object) referer.item != null ? referer.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 22:
              Client.RequestHeader.Upgrade upgrade = (Client.RequestHeader.Upgrade) this;
              num = 22;
              num = -1640531527 + (((object) upgrade.item != null ? upgrade.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 23:
              Client.RequestHeader.UserAgent userAgent = (Client.RequestHeader.UserAgent) this;
              num = 23;
              num = -1640531527 + (((object) userAgent.item != null ? userAgent.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 24:
              Client.RequestHeader.Via via = (Client.RequestHeader.Via) this;
              num = 24;
              num = -1640531527 + (((object) via.item != null ? via.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            case 25:
              Client.RequestHeader.Warning warning = (Client.RequestHeader.Warning) this;
              num = 25;
              num = -1640531527 + (((object) warning.item != null ? warning.item.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
            default:
              Client.RequestHeader.Custom custom = (Client.RequestHeader.Custom) this;
              // Custom mixes its second field first and its first field second. Swapping name and
              // value therefore usually changes the hash, which matches Equals treating them as
              // distinct.
              num = 26;
              num = -1640531527 + (((object) custom.item2 != null ? custom.item2.GetHashCode() : 0) + (num << 6) + (num >> 2));
              num = -1640531527 + (((object) custom.item1 != null ? custom.item1.GetHashCode() : 0) + (num << 6) + (num >> 2));
              break;
          }
        }
        else
          num = 0;
        return num;
      }
      /// <summary>
      /// Sealed, so no case can override it. The result therefore stays consistent with Equals:
      /// equal headers share a tag and equal payloads, and so share a hash.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      public bool Equals(RequestHeader obj)
      {
        // Both Equals overloads delegate to the comparer version with F#'s generic equality
        // comparer, so they always agree.
        return this.Equals(obj, LanguagePrimitives.GenericEqualityComparer);
      }
      public sealed override bool Equals(object obj)
      {
        return this.Equals(obj, LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Unlike CompareTo, this uses an as-cast: an object of another type yields false instead of
      /// throwing. The &amp;&amp; stops at unequal tags, so the payload casts only run when both
      /// sides are the same subclass.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          RequestHeader request_header = obj as RequestHeader;
          if ((object) request_header != null)
          {
            int tag = this._tag;
            int tag1 = request_header._tag;
            // Static string.Equals treats two null payloads as equal and one null as unequal. The
            // comparison is ordinal and case-sensitive, so "gzip" and "GZIP" are different headers
            // here. Custom needs both name and value to match.
            return tag == tag1 && this.Tag switch
            {
              0 => string.Equals(((Client.RequestHeader.Accept) this).item, ((Client.RequestHeader.Accept) (object) request_header).item),
              1 => string.Equals(((Client.RequestHeader.AcceptCharset) this).item, ((Client.RequestHeader.AcceptCharset) (object) request_header).item),
              2 => string.Equals(((Client.RequestHeader.AcceptDatetime) this).item, ((Client.RequestHeader.AcceptDatetime) (object) request_header).item),
              3 => string.Equals(((Client.RequestHeader.AcceptLanguage) this).item, ((Client.RequestHeader.AcceptLanguage) (object) request_header).item),
              4 => string.Equals(((Client.RequestHeader.Authorization) this).item, ((Client.RequestHeader.Authorization) (object) request_header).item),
              5 => string.Equals(((Client.RequestHeader.Connection) this).item, ((Client.RequestHeader.Connection) (object) request_header).item),
              6 => string.Equals(((Client.RequestHeader.ContentMD5) this).item, ((Client.RequestHeader.ContentMD5) (object) request_header).item),
              7 => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Client.ContentType>(comp, ((Client.RequestHeader.ContentType) this).item, ((Client.RequestHeader.ContentType) (object) request_header).item),
              8 => string.Equals(((Client.RequestHeader.ContentEncoding) this).item, ((Client.RequestHeader.ContentEncoding) (object) request_header).item),
              9 => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DateTime>(comp, ((Client.RequestHeader.Date) this).item, ((Client.RequestHeader.Date) (object) request_header).item),
              10 => ((Client.RequestHeader.Expect) this).item == ((Client.RequestHeader.Expect) (object) request_header).item,
              11 => string.Equals(((Client.RequestHeader.From) this).item, ((Client.RequestHeader.From) (object) request_header).item),
              12 => string.Equals(((Client.RequestHeader.IfMatch) this).item, ((Client.RequestHeader.IfMatch) (object) request_header).item),
              13 => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DateTime>(comp, ((Client.RequestHeader.IfModifiedSince) this).item, ((Client.RequestHeader.IfModifiedSince) (object) request_header).item),
              14 => string.Equals(((Client.RequestHeader.IfNoneMatch) this).item, ((Client.RequestHeader.IfNoneMatch) (object) request_header).item),
              15 => string.Equals(((Client.RequestHeader.IfRange) this).item, ((Client.RequestHeader.IfRange) (object) request_header).item),
              16 => ((Client.RequestHeader.MaxForwards) this).item == ((Client.RequestHeader.MaxForwards) (object) request_header).item,
              17 => string.Equals(((Client.RequestHeader.Origin) this).item, ((Client.RequestHeader.Origin) (object) request_header).item),
              18 => string.Equals(((Client.RequestHeader.Pragma) this).item, ((Client.RequestHeader.Pragma) (object) request_header).item),
              19 => string.Equals(((Client.RequestHeader.ProxyAuthorization) this).item, ((Client.RequestHeader.ProxyAuthorization) (object) request_header).item),
              20 => ((Client.RequestHeader.Range) this).item.Equals(((Client.RequestHeader.Range) (object) request_header).item, comp),
              21 => string.Equals(((Client.RequestHeader.Referer) this).item, ((Client.RequestHeader.Referer) (object) request_header).item),
              22 => string.Equals(((Client.RequestHeader.Upgrade) this).item, ((Client.RequestHeader.Upgrade) (object) request_header).item),
              23 => string.Equals(((Client.RequestHeader.UserAgent) this).item, ((Client.RequestHeader.UserAgent) (object) request_header).item),
              24 => string.Equals(((Client.RequestHeader.Via) this).item, ((Client.RequestHeader.Via) (object) request_header).item),
              25 => string.Equals(((Client.RequestHeader.Warning) this).item, ((Client.RequestHeader.Warning) (object) request_header).item),
              _ => string.Equals(((Client.RequestHeader.Custom) this).item1, ((Client.RequestHeader.Custom) (object) request_header).item1) && string.Equals(((Client.RequestHeader.Custom) this).item2, ((Client.RequestHeader.Custom) (object) request_header).item2),
            };
          }
          // Reached when obj is null or is not a RequestHeader.
          return false;
        }
        return obj == null;
      }
      /// <summary>
      /// The header's standard name and its payload as header text. Dates are RFC 1123 dates in
      /// GMT; Custom gives its own name and value.
      /// </summary>
      public Tuple<string, string> KeyValue
      {
        // Builds a new tuple on each read. Integers use invariant culture, so MaxForwards 10
        // always gives "10". A Range of (0, 499) gives "bytes=0-499". ContentType uses its own
        // ToString. ToUniversalTime treats a DateTime of unspecified kind as local time before
        // converting.
        get
        {
          // Custom returns whatever name it was given, including a standard one such as "Accept".
          // Callers that key on the name cannot tell such a Custom apart from the built-in case.
          return this.Tag switch
          {
            0 => Tuple.Create("Accept", ((Client.RequestHeader.Accept) this).item),
            1 => Tuple.Create("Accept-Charset", ((Client.RequestHeader.AcceptCharset) this).item),
            2 => Tuple.Create("Accept-Datetime", ((Client.RequestHeader.AcceptDatetime) this).item),
            3 => Tuple.Create("Accept-Language", ((Client.RequestHeader.AcceptLanguage) this).item),
            4 => Tuple.Create("Authorization", ((Client.RequestHeader.Authorization) this).item),
            5 => Tuple.Create("Connection", ((Client.RequestHeader.Connection) this).item),
            6 => Tuple.Create("Content-MD5", ((Client.RequestHeader.ContentMD5) this).item),
            7 => Tuple.Create("Content-Type", ((Client.RequestHeader.ContentType) this).item.ToString()),
            8 => Tuple.Create("Content-Encoding", ((Client.RequestHeader.ContentEncoding) this).item),
            9 => Tuple.Create("Date", ((Client.RequestHeader.Date) this).item.ToUniversalTime().ToString("R", CultureInfo.InvariantCulture)),
            10 => Tuple.Create("Expect", ((Client.RequestHeader.Expect) this).item.ToString(CultureInfo.InvariantCulture)),
            11 => Tuple.Create("From", ((Client.RequestHeader.From) this).item),
            12 => Tuple.Create("If-Match", ((Client.RequestHeader.IfMatch) this).item),
            13 => Tuple.Create("If-Modified-Since", ((Client.RequestHeader.IfModifiedSince) this).item.ToUniversalTime().ToString("R", CultureInfo.InvariantCulture)),
            14 => Tuple.Create("If-None-Match", ((Client.RequestHeader.IfNoneMatch) this).item),
            15 => Tuple.Create("If-Range", ((Client.RequestHeader.IfRange) this).item),
            16 => Tuple.Create("Max-Forwards", ((Client.RequestHeader.MaxForwards) this).item.ToString(CultureInfo.InvariantCulture)),
            17 => Tuple.Create("Origin", ((Client.RequestHeader.Origin) this).item),
            18 => Tuple.Create("Pragma", ((Client.RequestHeader.Pragma) this).item),
            19 => Tuple.Create("Proxy-Authorization", ((Client.RequestHeader.ProxyAuthorization) this).item),
            20 => Tuple.Create("Range", string.Format(CultureInfo.InvariantCulture, "bytes={0}-{1}", ((Client.RequestHeader.Range) this).item.first, ((Client.RequestHeader.Range) this).item.last)),
            21 => Tuple.Create("Referer", ((Client.RequestHeader.Referer) this).item),
            22 => Tuple.Create("Upgrade", ((Client.RequestHeader.Upgrade) this).item),
            23 => Tuple.Create("User-Agent", ((Client.RequestHeader.UserAgent) this).item),
            24 => Tuple.Create("Via", ((Client.RequestHeader.Via) this).item),
            25 => Tuple.Create("Warning", ((Client.RequestHeader.Warning) this).item),
            _ => Tuple.Create(((Client.RequestHeader.Custom) this).item1, ((Client.RequestHeader.Custom) this).item2),
          };
        }
      }
      /// <summary>
      /// Reads the name out of KeyValue. It still formats the value on each call, for example a
      /// date, and for Custom it returns the first constructor argument.
      /// </summary>
      public string Key
      {
        get
        {
          return this.KeyValue.Item1;
        }
      }
      /// <summary>
      /// Every case below follows the same pattern: a sealed class whose constructor passes the tag
      /// that the switches above expect, and a readonly payload that the base class reads through a
      /// cast. A new case needs a fresh tag and a matching arm in each switch. The default arms
      /// assume any tag not listed is Custom.
      /// </summary>
      public sealed class Accept : RequestHeader
      {
        internal readonly string item;
        public Accept(string item) : base(0)
        {
          this.item = item;
        }
      }
      public sealed class AcceptCharset : RequestHeader
      {
        internal readonly string item;
        public AcceptCharset(string item) : base(1)
        {
          this.item = item;
        }
      }
      public sealed class AcceptDatetime : RequestHeader
      {
        internal readonly string item;
        public AcceptDatetime(string item) : base(2)
        {
          this.item = item;
        }
      }
      public sealed class AcceptLanguage : RequestHeader
      {
        internal readonly string item;
        public AcceptLanguage(string item) : base(3)
        {
          this.item = item;
        }
      }
      public sealed class Authorization : RequestHeader
      {
        internal readonly string item;
        public Authorization(string item) : base(4)
        {
          this.item = item;
        }
      }
      public sealed class Connection : RequestHeader
      {
        internal readonly string item;
        public Connection(string item) : base(5)
        {
          this.item = item;
        }
      }
      public sealed class ContentMD5 : RequestHeader
      {
        internal readonly string item;
        public ContentMD5(string item) : base(6)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// Shares its name with Client.ContentType. Inside RequestHeader the short name resolves to
      /// this nested class, which is why the payload type is written with its Client prefix.
      /// </summary>
      public sealed class ContentType : RequestHeader
      {
        internal readonly Client.ContentType item;
        public ContentType(Client.ContentType item) : base(7)
        {
          this.item = item;
        }
      }
      public sealed class ContentEncoding : RequestHeader
      {
        internal readonly string item;
        public ContentEncoding(string item) : base(8)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// The DateTime payload keeps its Kind, and equality, ordering and hashing all go through
      /// F#'s generic DateTime handling. The UTC conversion happens only when KeyValue formats the
      /// value.
      /// </summary>
      public sealed class Date : RequestHeader
      {
        internal readonly DateTime item;
        public Date(DateTime item) : base(9)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// The payload is a plain int. KeyValue writes it as a number, for example 100 becomes "100".
      /// </summary>
      public sealed class Expect : RequestHeader
      {
        internal readonly int item;
        public Expect(int item) : base(10)
        {
          this.item = item;
        }
      }
      public sealed class From : RequestHeader
      {
        internal readonly string item;
        public From(string item) : base(11)
        {
          this.item = item;
        }
      }
      public sealed class IfMatch : RequestHeader
      {
        internal readonly string item;
        public IfMatch(string item) : base(12)
        {
          this.item = item;
        }
      }
      public sealed class IfModifiedSince : RequestHeader
      {
        internal readonly DateTime item;
        public IfModifiedSince(DateTime item) : base(13)
        {
          this.item = item;
        }
      }
      public sealed class IfNoneMatch : RequestHeader
      {
        internal readonly string item;
        public IfNoneMatch(string item) : base(14)
        {
          this.item = item;
        }
      }
      public sealed class IfRange : RequestHeader
      {
        internal readonly string item;
        public IfRange(string item) : base(15)
        {
          this.item = item;
        }
      }
      public sealed class MaxForwards : RequestHeader
      {
        internal readonly int item;
        public MaxForwards(int item) : base(16)
        {
          this.item = item;
        }
      }
      public sealed class Origin : RequestHeader
      {
        internal readonly string item;
        public Origin(string item) : base(17)
        {
          this.item = item;
        }
      }
      public sealed class Pragma : RequestHeader
      {
        internal readonly string item;
        public Pragma(string item) : base(18)
        {
          this.item = item;
        }
      }
      public sealed class ProxyAuthorization : RequestHeader
      {
        internal readonly string item;
        public ProxyAuthorization(string item) : base(19)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// The payload is a ByteRange, whose own CompareTo, Equals and GetHashCode decide ordering,
      /// equality and hashing for this case.
      /// </summary>
      public sealed class Range : RequestHeader
      {
        internal readonly Client.ByteRange item;
        public Range(Client.ByteRange item) : base(20)
        {
          this.item = item;
        }
      }
      public sealed class Referer : RequestHeader
      {
        internal readonly string item;
        public Referer(string item) : base(21)
        {
          this.item = item;
        }
      }
      public sealed class Upgrade : RequestHeader
      {
        internal readonly string item;
        public Upgrade(string item) : base(22)
        {
          this.item = item;
        }
      }
      public sealed class UserAgent : RequestHeader
      {
        internal readonly string item;
        public UserAgent(string item) : base(23)
        {
          this.item = item;
        }
      }
      public sealed class Via : RequestHeader
      {
        internal readonly string item;
        public Via(string item) : base(24)
        {
          this.item = item;
        }
      }
      public sealed class Warning : RequestHeader
      {
        internal readonly string item;
        public Warning(string item) : base(25)
        {
          this.item = item;
        }
      }
      /// <summary>
      /// item1 is the header name and item2 the header value, as KeyValue shows. Equality, ordering
      /// and hashing use both fields.
      /// </summary>
      public sealed class Custom : RequestHeader
      {
        internal readonly string item1;
        internal readonly string item2;
        public Custom(string item1, string item2) : base(26)
        {
          this.item1 = item1;
          this.item2 = item2;
        }
      }
    }
    /// <summary>
    /// A media type and its subtype, as in text/html. Ordered and compared ordinally, by type and
    /// then by subtype.
    /// </summary>
    public sealed class ContentType : IComparable
    {
      /// <summary>
      /// The type and subtype are kept as given. No check is made on case, whitespace or null.
      /// </summary>
      internal readonly string type;
      internal readonly string subtype;
      public ContentType(string type, string subtype)
      {
        this.type = type;
        this.subtype = subtype;
      }
      /// <summary>
      /// Joins the two parts with a slash, so ("text", "html") gives "text/html". A null part
      /// becomes an empty string under concatenation, so ("text", null) gives "text/".
      /// </summary>
      public override string ToString()
      {
        return this.type + "/" + this.subtype;
      }
      /// <summary>
      /// The direct cast throws InvalidCastException for other types. A null argument passes the
      /// cast but throws NullReferenceException at the field read. For example, text/plain against
      /// text/html ties on type, then "plain" sorts after "html", giving a positive result.
      /// </summary>
      public int CompareTo(object obj)
      {
        Client.ContentType contentType = (Client.ContentType) obj;
        int num = string.CompareOrdinal(this.type, contentType.type);
        return num != 0 ? num : string.CompareOrdinal(this.subtype, contentType.subtype);
      }
      public override bool Equals(object obj)
      {
        Client.ContentType contentType = obj as Client.ContentType;
        // A null argument or any other type gives false. Both parts must match ordinally and
        // case-sensitively, so "Text/HTML" is not equal to "text/html".
        return (object) contentType != null && string.Equals(this.type, contentType.type) && string.Equals(this.subtype, contentType.subtype);
      }
      public override int GetHashCode()
      {
        // HashCode.Combine uses a per-process random seed, so this hash is not stable across runs
        // and should not be stored.
        return HashCode.Combine(this.type, this.subtype);
      }
    }
    /// <summary>
    /// The first and the last byte position of a range, both inclusive. Ordered by first, then
    /// by last.
    /// </summary>
    public sealed class ByteRange : IStructuralEquatable, IStructuralComparable
    {
      /// <summary>
      /// Both ends are inclusive positions. The constructor accepts any pair, including one where
      /// first is greater than last, and KeyValue writes it out unchanged.
      /// </summary>
      internal readonly long first;
      internal readonly long last;
      public ByteRange(long first, long last)
      {
        this.first = first;
        this.last = last;
      }
      /// <summary>
      /// The comp argument is not used. The direct cast throws for other types, and a null argument
      /// throws at the field read. For example, (0, 99) against (0, 199) ties on first, then gives
      /// 99.CompareTo(199) = -1.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        Client.ByteRange byteRange = (Client.ByteRange) obj;
        return this.first != byteRange.first ? this.first.CompareTo(byteRange.first) : this.last.CompareTo(byteRange.last);
      }
      /// <summary>
      /// Compares both ends by value and ignores comp. A null argument or another type gives false.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        Client.ByteRange byteRange = obj as Client.ByteRange;
        return (object) byteRange != null && this.first == byteRange.first && this.last == byteRange.last;
      }
      /// <summary>
      /// Ignores comp and mixes both ends with HashCode.Combine. The result is therefore equal for
      /// equal ranges within one process, but varies between runs.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        return HashCode.Combine(this.first, this.last);
      }
    }
  }
}
