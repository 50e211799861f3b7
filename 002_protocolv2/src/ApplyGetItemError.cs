/*
 * Result codes for ApplyGetItemAnswer.error, numbered 1 to 5, with protobuf-net names that repeat
 * the enum prefix.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  
  [Serializable, ProtoContract(Name=@"ApplyGetItemError")]
  public enum ApplyGetItemError
  {
            
    /// <summary>
    /// No member is 0, so a field of this type left at its default matches none of these names, not
    /// even Success.
    /// </summary>
    [ProtoEnum(Name=@"ApplyGetItemError_Success", Value=1)]
    ApplyGetItemError_Success = 1,
            
    [ProtoEnum(Name=@"ApplyGetItemError_Failed", Value=2)]
    ApplyGetItemError_Failed = 2,
            
    [ProtoEnum(Name=@"ApplyGetItemError_Standout", Value=3)]
    ApplyGetItemError_Standout = 3,
            
    [ProtoEnum(Name=@"ApplyGetItemError_Daily", Value=4)]
    ApplyGetItemError_Daily = 4,
            
    [ProtoEnum(Name=@"ApplyGetItemError_Parameter", Value=5)]
    ApplyGetItemError_Parameter = 5
  }
  
}
