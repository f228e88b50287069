#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TordeVan.Dashboard.Ipc {

  /// <summary>Holder for reflection information generated from rentero_dashboard.proto</summary>
  public static class RenteroDashboardReflection {

    #region Descriptor
    /// <summary>File descriptor for rentero_dashboard.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property makes the runtime run the static constructor first, so a caller
      // always gets the fully built descriptor. The runtime runs that constructor at most once,
      // even when several threads read the property at the same time, so the same instance is
      // returned every time.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is assigned only in the static constructor, so it is set before any outside code
    /// can read it. If that constructor throws, the type fails to initialize and every later access
    /// throws TypeInitializationException. The field is never left holding a partial value.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor before the first use of any static member of the class.
    /// Everything it needs is in this class and the library, apart from the static Parser members
    /// of the message types it names.
    /// </summary>
    static RenteroDashboardReflection() {
      // The Base64 text is written as many short pieces joined by string.Concat, and only the
      // joined result is decoded. Convert.FromBase64String throws FormatException if that text is
      // not valid Base64, and the class then fails to initialize. The decoded bytes must be a
      // serialized file descriptor that the library can parse; FromGeneratedCode reads them as
      // such. If anything is added to or removed from the text, the descriptor will no longer
      // match the class table below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVuZXJpb19kYXNoYm9hcmQucHJvdG8SEm5lcmlvLmRhc2hib2FyZC52MSKD",
            "BgoQRGFzaGJvYXJkUmVxdWVzdBIzCgpnZXRfc3RhdHVzGAEgASgLMh0ubmVy",
            "aW8uZGFzaGJvYXJkLnYxLkdldFN0YXR1c0gAEkoKFnNldF9wYWlyaW5nX3By",
            "b3RlY3Rpb24YAiABKAsyKC5uZXJpby5kYXNoYm9hcmQudjEuU2V0UGFpcmlu",
            "Z1Byb3RlY3Rpb25IABJMChdyZWdlbmVyYXRlX3BhaXJpbmdfY29kZRgDIAEo",
            "CzIpLm5lcmlvLmRhc2hib2FyZC52MS5SZWdlbmVyYXRlUGFpcmluZ0NvZGVI",
            "ABJCChJmb3JnZXRfYWxsX2RldmljZXMYBCABKAsyJC5uZXJpby5kYXNoYm9h",
            "cmQudjEuRm9yZ2V0QWxsRGV2aWNlc0gAEjYKDGdldF9sb2dfdGFpbBgFIAEo",
            "CzIeLm5lcmlvLmRhc2hib2FyZC52MS5HZXRMb2dUYWlsSAASNgoMZ2V0X2xv",
            "Z19maWxlGAYgASgLMh4ubmVyaW8uZGFzaGJvYXJkLnYxLkdldExvZ0ZpbGVI",
            "ABJEChNzZXRfY2FtZXJhX3NldHRpbmdzGAcgASgLMiUubmVyaW8uZGFzaGJv",
            "YXJkLnYxLlNldENhbWVyYVNldHRpbmdzSAASQgoSc2V0X2NhbWVyYV9wcmV2",
            "aWV3GAggASgLMiQubmVyaW8uZGFzaGJvYXJkLnYxLlNldENhbWVyYVByZXZp",
            "ZXdIABJRChpnZXRfY2FtZXJhX2ZpZWxkX3RodW1ibmFpbBgJIAEoCzIrLm5l",
            "cmlvLmRhc2hib2FyZC52MS5HZXRDYW1lcmFGaWVsZFRodW1ibmFpbEgAEkAK",
            "EXNldF9jYW1lcmFfbWlycm9yGAogASgLMiMubmVyaW8uZGFzaGJvYXJkLnYx",
            "LlNldENhbWVyYU1pcnJvckgAEkIKEnNldF9jYW1lcmFfc3RhbmRieRgLIAEo",
            "CzIkLm5lcmlvLmRhc2hib2FyZC52MS5TZXRDYW1lcmFTdGFuZGJ5SABCCQoH",
            "cmVxdWVzdCIfCgpHZXRMb2dUYWlsEhEKCW1heF9saW5lcxgBIAEoDSIMCgpH",
            "ZXRMb2dGaWxlIgsKCUdldFN0YXR1cyInChRTZXRQYWlyaW5nUHJvdGVjdGlv",
            "bhIPCgdlbmFibGVkGAEgASgIIhcKFVJlZ2VuZXJhdGVQYWlyaW5nQ29kZSIS",
            "ChBGb3JnZXRBbGxEZXZpY2VzIqcCChFEYXNoYm9hcmRSZXNwb25zZRIsCgZz",
            "dGF0dXMYASABKAsyGi5uZXJpby5kYXNoYm9hcmQudjEuU3RhdHVzSAASJgoD",
            "YWNrGAIgASgLMhcubmVyaW8uZGFzaGJvYXJkLnYxLkFja0gAEi8KCGxvZ190",
            "YWlsGAMgASgLMhsubmVyaW8uZGFzaGJvYXJkLnYxLkxvZ1RhaWxIABIzCghs",
            "b2dfZmlsZRgEIAEoCzIfLm5lcmlvLmRhc2hib2FyZC52MS5Mb2dGaWxlSW5m",
            "b0gAEkoKFmNhbWVyYV9maWVsZF90aHVtYm5haWwYBSABKAsyKC5uZXJpby5k",
            "YXNoYm9hcmQudjEuQ2FtZXJhRmllbGRUaHVtYm5haWxIAEIKCghyZXNwb25z",
            "ZSI2CgtMb2dGaWxlSW5mbxIRCglkaXJlY3RvcnkYASABKAkSFAoMY3VycmVu",
            "dF9maWxlGAIgASgJIhgKB0xvZ1RhaWwSDQoFbGluZXMYASADKAkiiwMKBlN0",
            "YXR1cxIiChpwYWlyaW5nX3Byb3RlY3Rpb25fZW5hYmxlZBgBIAEoCBIUCgxw",
            "YWlyaW5nX2NvZGUYAiABKAkSGwoTcGFpcmVkX2RldmljZV9jb3VudBgDIAEo",
            "DRI+ChFjb25uZWN0ZWRfZGV2aWNlcxgEIAMoCzIjLm5lcmlvLmRhc2hib2Fy",
            "ZC52MS5Db25uZWN0ZWREZXZpY2USFAoMaG9zdF92ZXJzaW9uGAUgASgJEjAK",
            "BmNhbWVyYRgGIAEoCzIgLm5lcmlvLmRhc2hib2FyZC52MS5DYW1lcmFTdGF0",
            "dXMSMgoHZGlzcGxheRgHIAEoCzIhLm5lcmlvLmRhc2hib2FyZC52MS5EaXNw",
            "bGF5U3RhdHVzEjMKCG1lZGlhX3J4GAggASgLMiEubmVyaW8uZGFzaGJvYXJk",
            "LnYxLk1lZGlhUnhTdGF0dXMSOQoOY2FtZXJhX2NvbnRyb2wYCSABKAsyIS5u",
            "ZXJpby5kYXNoYm9hcmQudjEuQ2FtZXJhQ29udHJvbCK4AQoNTWVkaWFSeFN0",
            "YXR1cxIQCghyZWNlaXZlZBgBIAEoBBIQCghhY2NlcHRlZBgCIAEoBBIRCglt",
            "YWxmb3JtZWQYAyABKAQSIQoZcGxhaW50ZXh0X29uX2tleWVkX3N0cmVhbRgE",
            "IAEoBBIdChVlbmNyeXB0ZWRfd2l0aG91dF9rZXkYBSABKAQSHQoVYXV0aGVu",
            "dGljYXRpb25fZmFpbGVkGAYgASgEEg8KB3JlZnVzZWQYByABKAQiXAoNRGlz",
            "cGxheVN0YXR1cxIYChBkcml2ZXJfY29ubmVjdGVkGAEgASgIEhIKCm1vbml0",
            "b3JfaWQYAiABKA0SDQoFd2lkdGgYAyABKA0SDgoGaGVpZ2h0GAQgASgNIp0C",
            "CgxDYW1lcmFTdGF0dXMSIQoZdmlydHVhbF9jYW1lcmFfcmVnaXN0ZXJlZBgB",
            "IAEoCBIVCg1kZWNvZGVyX3JlYWR5GAIgASgIEhgKEGZyYW1lc19kZWxpdmVy",
            "ZWQYAyABKAQSCwoDZnBzGAQgASgNEhQKDHNvdXJjZV93aWR0aBgFIAEoDRIV",
            "Cg1zb3VyY2VfaGVpZ2h0GAYgASgNEhQKDG91dHB1dF93aWR0aBgHIAEoDRIV",
            "Cg1vdXRwdXRfaGVpZ2h0GAggASgNEhsKE21zX3NpbmNlX2xhc3RfZnJhbWUY",
            "CSABKA0SGwoTZnJhbWVfbWFpbGJveF9yZWFkeRgKIAEoCBIYChBzdGFuZGJ5",
            "X2FuaW1hdGVkGAsgASgIIooCCg9Db25uZWN0ZWREZXZpY2USEQoJc3RyZWFt",
            "X2lkGAEgASgNEhEKCXN0cmVhbWluZxgCIAEoCBINCgV3aWR0aBgDIAEoDRIO",
            "CgZoZWlnaHQYBCABKA0SCwoDZnBzGAUgASgNEhgKEGV4dGVuZGVkX2Rpc3Bs",
            "YXkYBiABKAgSEwoLZGV2aWNlX25hbWUYByABKAkSFAoMZGV2aWNlX21vZGVs",
            "GAggASgJEhIKCm9zX3ZlcnNpb24YCSABKAkSEwoLY2xpZW50X21vZGUYCiAB",
            "KA0SNwoJdGVsZW1ldHJ5GAsgASgLMiQubmVyaW8uZGFzaGJvYXJkLnYxLlNl",
            "c3Npb25UZWxlbWV0cnkimQEKEFNlc3Npb25UZWxlbWV0cnkSDQoFZnJlc2gY",
            "ASABKAgSCwoDZnBzGAIgASgBEh0KFWVuZF90b19lbmRfbGF0ZW5jeV9tcxgD",
            "IAEoARIUCgxsb3NzX3BlcmNlbnQYBCABKAESFAoMYml0cmF0ZV9tYnBzGAUg",
            "ASgBEg4KBnJ0dF9tcxgGIAEoARIOCgZhZ2VfbXMYByABKA0iIgoDQWNrEgoK",
            "Am9rGAEgASgIEg8KB21lc3NhZ2UYAiABKAki2gIKDkNhbWVyYVNldHRpbmdz",
            "Eg8KB2xlbnNfaWQYASABKAkSFAoMZnJhbWluZ196b29tGAIgASgCEhgKEGZy",
            "YW1pbmdfY2VudGVyX3gYAyABKAISGAoQZnJhbWluZ19jZW50ZXJfeRgEIAEo",
            "AhIVCg1hdXRvX2V4cG9zdXJlGAUgASgIEgsKA2lzbxgGIAEoAhIbChNzaHV0",
            "dGVyX2R1cmF0aW9uX3VzGAcgASgEEhUKDWV4cG9zdXJlX2JpYXMYCCABKAIS",
            "GgoSYXV0b193aGl0ZV9iYWxhbmNlGAkgASgIEhQKDGNvbG9yX3RlbXBfaxgK",
            "IAEoDRIMCgR0aW50GAsgASgCEhIKCmF1dG9fZm9jdXMYDCABKAgSFQoNbGVu",
            "c19wb3NpdGlvbhgNIAEoAhIVCg10b3JjaF9lbmFibGVkGA4gASgIEhMKC3Rv",
            "cmNoX2xldmVsGA8gASgCImEKEVNldENhbWVyYVNldHRpbmdzEjQKCHNldHRp",
            "bmdzGAEgASgLMiIubmVyaW8uZGFzaGJvYXJkLnYxLkNhbWVyYVNldHRpbmdz",
            "SgQIAhADUhBmaWVsZF90aHVtYm5haWxzIiMKEFNldENhbWVyYVByZXZpZXcS",
            "DwoHZW5hYmxlZBgBIAEoCCIiCg9TZXRDYW1lcmFNaXJyb3ISDwoHZW5hYmxl",
            "ZBgBIAEoCCIkChBTZXRDYW1lcmFTdGFuZGJ5EhAKCGFuaW1hdGVkGAEgASgI",
            "IhkKF0dldENhbWVyYUZpZWxkVGh1bWJuYWlsIjQKFENhbWVyYUZpZWxkVGh1",
            "bWJuYWlsEgwKBGpwZWcYASABKAwSDgoGYWdlX21zGAIgASgNIokBCg5DYW1l",
            "cmFMZW5zSW5mbxIKCgJpZBgBIAEoCRIVCg1yZWxhdGl2ZV96b29tGAIgASgC",
            "EhAKCGlzX2Zyb250GAMgASgIEhUKDXNoYXJwX2ZyYW1pbmcYBCABKAgSEQoJ",
            "aGFzX3RvcmNoGAUgASgIEhgKEG1heF9mcmFtaW5nX3pvb20YBiABKAIiyQYK",
            "EENhbWVyYVBob25lU3RhdGUSMgoGbGVuc2VzGAEgAygLMiIubmVyaW8uZGFz",
            "aGJvYXJkLnYxLkNhbWVyYUxlbnNJbmZvEhYKDmFjdGl2ZV9sZW5zX2lkGAIg",
            "ASgJEg8KB21pbl9pc28YAyABKAISDwoHbWF4X2lzbxgEIAEoAhIfChdtaW5f",
            "c2h1dHRlcl9kdXJhdGlvbl91cxgFIAEoBBIfChdtYXhfc2h1dHRlcl9kdXJh",
            "dGlvbl91cxgGIAEoBBIZChFtaW5fZXhwb3N1cmVfYmlhcxgHIAEoAhIZChFt",
            "YXhfZXhwb3N1cmVfYmlhcxgIIAEoAhIYChBtaW5fY29sb3JfdGVtcF9rGAkg",
            "ASgNEhgKEG1heF9jb2xvcl90ZW1wX2sYCiABKA0SEAoIbWluX3RpbnQYCyAB",
            "KAISEAoIbWF4X3RpbnQYDCABKAISIAoYc3VwcG9ydHNfbWFudWFsX2V4cG9z",
            "dXJlGA0gASgIEiUKHXN1cHBvcnRzX21hbnVhbF93aGl0ZV9iYWxhbmNlGA4g",
            "ASgIEh0KFXN1cHBvcnRzX21hbnVhbF9mb2N1cxgPIAEoCBIVCg1hdXRvX2V4",
            "cG9zdXJlGBAgASgIEgsKA2lzbxgRIAEoAhIbChNzaHV0dGVyX2R1cmF0aW9u",
            "X3VzGBIgASgEEhUKDWV4cG9zdXJlX2JpYXMYEyABKAISGgoSYXV0b193aGl0",
            "ZV9iYWxhbmNlGBQgASgIEhQKDGNvbG9yX3RlbXBfaxgVIAEoDRIMCgR0aW50",
            "GBYgASgCEhIKCmF1dG9fZm9jdXMYFyABKAgSFQoNbGVuc19wb3NpdGlvbhgY",
            "IAEoAhIUCgxmcmFtaW5nX3pvb20YGSABKAISGAoQZnJhbWluZ19jZW50ZXJf",
            "eBgaIAEoAhIYChBmcmFtaW5nX2NlbnRlcl95GBsgASgCEhUKDXRvcmNoX2Vu",
            "YWJsZWQYHCABKAgSEwoLdG9yY2hfbGV2ZWwYHSABKAISFQoNaGVhdF9mYWxs",
            "YmFjaxgeIAEoCBIUCgxvdXRwdXRfd2lkdGgYHyABKA0SFQoNb3V0cHV0X2hl",
            "aWdodBggIAEoDRISCgpvdXRwdXRfZnBzGCEgASgNIvMBCg1DYW1lcmFDb250",
            "cm9sEhgKEGNhbWVyYV9jb25uZWN0ZWQYASABKAgSEQoJc3VwcG9ydGVkGAIg",
            "ASgIEjMKBXN0YXRlGAMgASgLMiQubmVyaW8uZGFzaGJvYXJkLnYxLkNhbWVy",
            "YVBob25lU3RhdGUSFAoMc3RhdGVfYWdlX21zGAQgASgNEjAKBHNlbnQYBSAB",
            "KAsyIi5uZXJpby5kYXNoYm9hcmQudjEuQ2FtZXJhU2V0dGluZ3MSFgoOcHJl",
            "dmlld19hY3RpdmUYBiABKAgSEAoIcGhvbmVfaWQYByABKAkSDgoGbWlycm9y",
            "GAggASgIIugCChhSZW1lbWJlcmVkQ2FtZXJhU2V0dGluZ3MSTQoJYnlfZGV2",
            "aWNlGAEgAygLMjoubmVyaW8uZGFzaGJvYXJkLnYxLlJlbWVtYmVyZWRDYW1l",
            "cmFTZXR0aW5ncy5CeURldmljZUVudHJ5EloKEG1pcnJvcl9ieV9kZXZpY2UY",
            "AiADKAsyQC5uZXJpby5kYXNoYm9hcmQudjEuUmVtZW1iZXJlZENhbWVyYVNl",
            "dHRpbmdzLk1pcnJvckJ5RGV2aWNlRW50cnkSFQoNc3RhbmRieV9zdGlsbBgD",
            "IAEoCBpTCg1CeURldmljZUVudHJ5EgsKA2tleRgBIAEoCRIxCgV2YWx1ZRgC",
            "IAEoCzIiLm5lcmlvLmRhc2hib2FyZC52MS5DYW1lcmFTZXR0aW5nczoCOAEa",
            "NQoTTWlycm9yQnlEZXZpY2VFbnRyeRILCgNrZXkYASABKAkSDQoFdmFsdWUY",
            "AiABKAg6AjgBQhxIA6oCF05lcmlvTGluay5EYXNoYm9hcmQuSXBjYgZwcm90",
            "bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.DashboardRequest), global::TordeVan.Dashboard.Ipc.DashboardRequest.Parser, new[]{ "GetStatus", "SetPairingProtection", "RegeneratePairingCode", "ForgetAllDevices", "GetLogTail", "GetLogFile", "SetCameraSettings", "SetCameraPreview", "GetCameraFieldThumbnail", "SetCameraMirror", "SetCameraStandby" }, new[]{ "Request" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.GetLogTail), global::TordeVan.Dashboard.Ipc.GetLogTail.Parser, new[]{ "MaxLines" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.GetLogFile), global::TordeVan.Dashboard.Ipc.GetLogFile.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.GetStatus), global::TordeVan.Dashboard.Ipc.GetStatus.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.SetPairingProtection), global::TordeVan.Dashboard.Ipc.SetPairingProtection.Parser, new[]{ "Enabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.RegeneratePairingCode), global::TordeVan.Dashboard.Ipc.RegeneratePairingCode.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.ForgetAllDevices), global::TordeVan.Dashboard.Ipc.ForgetAllDevices.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.DashboardResponse), global::TordeVan.Dashboard.Ipc.DashboardResponse.Parser, new[]{ "Status", "Ack", "LogTail", "LogFile", "CameraFieldThumbnail" }, new[]{ "Response" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.LogFileInfo), global::TordeVan.Dashboard.Ipc.LogFileInfo.Parser, new[]{ "Directory", "CurrentFile" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.LogTail), global::TordeVan.Dashboard.Ipc.LogTail.Parser, new[]{ "Lines" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.Status), global::TordeVan.Dashboard.Ipc.Status.Parser, new[]{ "PairingProtectionEnabled", "PairingCode", "PairedDeviceCount", "ConnectedDevices", "HostVersion", "Camera", "Display", "MediaRx", "CameraControl" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.MediaRxStatus), global::TordeVan.Dashboard.Ipc.MediaRxStatus.Parser, new[]{ "Received", "Accepted", "Malformed", "PlaintextOnKeyedStream", "EncryptedWithoutKey", "AuthenticationFailed", "Refused" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.DisplayStatus), global::TordeVan.Dashboard.Ipc.DisplayStatus.Parser, new[]{ "DriverConnected", "MonitorId", "Width", "Height" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.CameraStatus), global::TordeVan.Dashboard.Ipc.CameraStatus.Parser, new[]{ "VirtualCameraRegistered", "DecoderReady", "FramesDelivered", "Fps", "SourceWidth", "SourceHeight", "OutputWidth", "OutputHeight", "MsSinceLastFrame", "FrameMailboxReady", "StandbyAnimated" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.ConnectedDevice), global::TordeVan.Dashboard.Ipc.ConnectedDevice.Parser, new[]{ "StreamId", "Streaming", "Width", "Height", "Fps", "ExtendedDisplay", "DeviceName", "DeviceModel", "OsVersion", "ClientMode", "Telemetry" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.SessionTelemetry), global::TordeVan.Dashboard.Ipc.SessionTelemetry.Parser, new[]{ "Fresh", "Fps", "EndToEndLatencyMs", "LossPercent", "BitrateMbps", "RttMs", "AgeMs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.Ack), global::TordeVan.Dashboard.Ipc.Ack.Parser, new[]{ "Ok", "Message" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.CameraSettings), global::TordeVan.Dashboard.Ipc.CameraSettings.Parser, new[]{ "LensId", "FramingZoom", "FramingCenterX", "FramingCenterY", "AutoExposure", "Iso", "ShutterDurationUs", "ExposureBias", "AutoWhiteBalance", "ColorTempK", "Tint", "AutoFocus", "LensPosition", "TorchEnabled", "TorchLevel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.SetCameraSettings), global::TordeVan.Dashboard.Ipc.SetCameraSettings.Parser, new[]{ "Settings" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.SetCameraPreview), global::TordeVan.Dashboard.Ipc.SetCameraPreview.Parser, new[]{ "Enabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.SetCameraMirror), global::TordeVan.Dashboard.Ipc.SetCameraMirror.Parser, new[]{ "Enabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.SetCameraStandby), global::TordeVan.Dashboard.Ipc.SetCameraStandby.Parser, new[]{ "Animated" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.GetCameraFieldThumbnail), global::TordeVan.Dashboard.Ipc.GetCameraFieldThumbnail.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.CameraFieldThumbnail), global::TordeVan.Dashboard.Ipc.CameraFieldThumbnail.Parser, new[]{ "Jpeg", "AgeMs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.CameraLensInfo), global::TordeVan.Dashboard.Ipc.CameraLensInfo.Parser, new[]{ "Id", "RelativeZoom", "IsFront", "SharpFraming", "HasTorch", "MaxFramingZoom" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.CameraPhoneState), global::TordeVan.Dashboard.Ipc.CameraPhoneState.Parser, new[]{ "Lenses", "ActiveLensId", "MinIso", "MaxIso", "MinShutterDurationUs", "MaxShutterDurationUs", "MinExposureBias", "MaxExposureBias", "MinColorTempK", "MaxColorTempK", "MinTint", "MaxTint", "SupportsManualExposure", "SupportsManualWhiteBalance", "SupportsManualFocus", "AutoExposure", "Iso", "ShutterDurationUs", "ExposureBias", "AutoWhiteBalance", "ColorTempK", "Tint", "AutoFocus", "LensPosition", "FramingZoom", "FramingCenterX", "FramingCenterY", "TorchEnabled", "TorchLevel", "HeatFallback", "OutputWidth", "OutputHeight", "OutputFps" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.CameraControl), global::TordeVan.Dashboard.Ipc.CameraControl.Parser, new[]{ "CameraConnected", "Supported", "State", "StateAgeMs", "Sent", "PreviewActive", "PhoneId", "Mirror" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TordeVan.Dashboard.Ipc.RememberedCameraSettings), global::TordeVan.Dashboard.Ipc.RememberedCameraSettings.Parser, new[]{ "ByDevice", "MirrorByDevice", "StandbyStill" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, })
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
