/*
 * Carries a repeated list of IntIntME entries under field number 4, its only field. The list is
 * created with the instance and has no setter, so decoding adds entries to it and it is never
 * null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"VoteNotify")]
  public class VoteNotify : IExtensible
  {
    public VoteNotify() {}
    
    private readonly List<IntIntME> _voteList = new List<IntIntME>();
    [ProtoMember(4, Name=@"voteList", DataFormat = DataFormat.Default)]
    public List<IntIntME> voteList
    {
      get { return _voteList; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
