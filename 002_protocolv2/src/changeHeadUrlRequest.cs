/*
 * Sends a required head string under field 1 as length-delimited bytes. It has no initializer, so
 * it is null on a fresh instance until the caller sets it.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"changeHeadUrlRequest")]
  public class changeHeadUrlRequest : IExtensible
  {
    public changeHeadUrlRequest() {}
    
    private string _head;
    [ProtoMember(1, IsRequired = true, Name=@"head", DataFormat = DataFormat.Default)]
    public string head
    {
      get { return _head; }
      set { _head = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
