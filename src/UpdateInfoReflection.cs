/*
 * Builds the protobuf file descriptor for the UpdateInfo message once per process and exposes it
 * through a static property. The static constructor decodes an embedded serialized descriptor,
 * then links the UpdateInfo type, its parser and its property names to it, so protobuf reflection
 * can map descriptor fields onto the generated class.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Proto {

/// <summary>Holder for reflection information generated from UpdateInfo.proto</summary>
public static class UpdateInfoReflection {

  #region Descriptor
  /// <summary>File descriptor for UpdateInfo.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// C# runs this static constructor before the first access to Descriptor, so callers always see
  /// the built descriptor.
  /// </summary>
  static UpdateInfoReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChBVcGRhdGVJbmZvLnByb3RvIuQBCgpVcGRhdGVJbmZvEhQKDHZlcnNpb25f",
          "Y29kZRgBIAEoDRIUCgx2ZXJzaW9uX25hbWUYAiABKAkSEwoLZGVzY3JpcHRp",
          "b24YAyABKAkSFAoMcGFja2FnZV9saW5rGAQgASgJEhQKDGZvcmNlX3VwZGF0",
          "ZRgFIAEoCBIbChNlbmFibGVfbGliX2Rvd25sb2FkGAYgASgIEhoKEmVuYWJs",
          "ZV9hdXRvX3VwZGF0ZRgHIAEoCBIXCg9jdXJyZW50X2NuX2hhc2gYCCABKAkS",
          "FwoPY3VycmVudF9vc19oYXNoGAkgASgJQgiqAgVQcm90b2IGcHJvdG8z"));
    // The empty array means this descriptor depends on no other proto files. The property names
    // are matched to the message's fields in declaration order.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Proto.UpdateInfo), global::Proto.UpdateInfo.Parser, new[]{ "VersionCode", "VersionName", "Description", "PackageLink", "ForceUpdate", "EnableLibDownload", "EnableAutoUpdate", "CurrentCnHash", "CurrentOsHash" }, null, null, null, null)
        }));
  }
  #endregion
}

}

#endregion Designer generated code
#pragma warning restore 1591
