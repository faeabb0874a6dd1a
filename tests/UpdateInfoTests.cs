/*
 * Checks UpdateInfo's exact wire bytes and that reading passes over unknown tags.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Google.Protobuf;
using Proto;
using Xunit;

public class WireTests {
  [Fact]
  public void JsonGoesThroughTheWireFormatUnchanged() {
    var json = "{ \"versionCode\": 300, \"versionName\": \"a\", \"description\": \"b\", \"packageLink\": \"c\", \"forceUpdate\": true, \"enableLibDownload\": true, \"enableAutoUpdate\": true, \"currentCnHash\": \"d\", \"currentOsHash\": \"e\" }";
    var bytes = UpdateInfo.Parser.ParseJson(json).ToByteArray();
    // 300 encodes as AC 02: its low seven bits 0x2C with the continuation bit set, then 2.
    Assert.Equal("08AC021201611A01622201632801300138014201644A0165", Convert.ToHexString(bytes));
    // Appended 16,5 and 96,1 are varint fields whose tags match no case, so they are skipped.
    Assert.Equal(json, UpdateInfo.Parser.ParseFrom((byte[]) [.. bytes, 16, 5, 96, 1]).ToString());
  }
}
