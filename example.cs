#:project src
// Reads an UpdateInfo as JSON on standard input, sends it through the wire format and prints it.
using Google.Protobuf;
using Proto;

var bytes = UpdateInfo.Parser.ParseJson(Console.In.ReadToEnd()).ToByteArray();
Console.WriteLine(UpdateInfo.Parser.ParseFrom(bytes));
