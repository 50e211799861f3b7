/*
 * Protobuf-net message carrying an announcement's title and content as two required strings under
 * tags 1 and 2.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"AnnouncementAnswer")]
  public class AnnouncementAnswer : IExtensible
  {
    public AnnouncementAnswer() {}
    
    private string _title;
    /// <summary>
    /// IsRequired makes protobuf-net write tag 1 whether or not the value matches a default.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"title", DataFormat = DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _content;
    [ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Holds fields whose tags this class does not declare, so they survive a read and rewrite; the
    /// store is created only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
