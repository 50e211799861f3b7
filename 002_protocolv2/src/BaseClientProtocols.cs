/*
 * Defines small protobuf-net messages that each hold two values: five key/value pair types with
 * string or int keys and string, int or bool values, plus a latitude and longitude pair. Every
 * member here is IsRequired, so each field is written on serialize even when it holds 0, false or
 * an empty value. In the five pair types the key is always field 1 and the value field 2, so their
 * layouts differ only in wire type.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;
  
  [Serializable, ProtoContract(Name=@"StrStrME")]
  public class StrStrME : IExtensible
  {
    public StrStrME() {}
    
    /// <summary>
    /// Has no initializer, so a freshly constructed StrStrME holds null in both key and value until
    /// they are set.
    /// </summary>
    private string _key;
    [ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.Default)]
    public string key
    {
      get { return _key; }
      set { _key = value; }
    }
    private string _value;
    [ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.Default)]
    public string value
    {
      get { return _value; }
      set { _value = value; }
    }
    /// <summary>
    /// Keeps wire fields this class does not declare, filled during deserialization and written
    /// back on the next serialize, so extra fields survive a round trip; Extensible creates it
    /// lazily, only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"StrIntME")]
  public class StrIntME : IExtensible
  {
    public StrIntME() {}
    
    private string _key;
    [ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.Default)]
    public string key
    {
      get { return _key; }
      set { _key = value; }
    }
    private int _value;
    /// <summary>
    /// TwosComplement makes value a plain varint: 300 takes two bytes, but any negative number such
    /// as -1 is sign-extended to ten bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"StrBoolME")]
  public class StrBoolME : IExtensible
  {
    public StrBoolME() {}
    
    private string _key;
    [ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.Default)]
    public string key
    {
      get { return _key; }
      set { _key = value; }
    }
    private bool _value;
    /// <summary>
    /// A bool goes on the wire as a varint 0 or 1, so this field costs two bytes including its tag,
    /// even for false.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.Default)]
    public bool value
    {
      get { return _value; }
      set { _value = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"IntIntME")]
  public class IntIntME : IExtensible
  {
    public IntIntME() {}
    
    /// <summary>
    /// Nothing in this type checks that keys are unique across instances.
    /// </summary>
    private int _key;
    [ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    private int _value;
    [ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"IntStrME")]
  public class IntStrME : IExtensible
  {
    public IntStrME() {}
    
    private int _key;
    [ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    private string _value;
    [ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.Default)]
    public string value
    {
      get { return _value; }
      set { _value = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"LocalInfo")]
  public class LocalInfo : IExtensible
  {
    public LocalInfo() {}
    
    /// <summary>
    /// Both coordinates are stored and sent as plain ints; this class applies no scaling or range
    /// check.
    /// </summary>
    private int _latitude;
    [ProtoMember(1, IsRequired = true, Name=@"latitude", DataFormat = DataFormat.TwosComplement)]
    public int latitude
    {
      get { return _latitude; }
      set { _latitude = value; }
    }
    private int _longitude;
    [ProtoMember(2, IsRequired = true, Name=@"longitude", DataFormat = DataFormat.TwosComplement)]
    public int longitude
    {
      get { return _longitude; }
      set { _longitude = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
