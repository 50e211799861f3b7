/*
 * Protobuf-net request carrying a name, sex and age, all required, under tags 1 to 3; protobuf-net
 * writes each field even when it holds its default.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"CreateRoleRequest")]
  public class CreateRoleRequest : IExtensible
  {
    public CreateRoleRequest() {}
    
    private string _name;
    [ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _sex;
    /// <summary>
    /// sex and age are bare ints with no enum or range here; any value set, including a negative
    /// one, is sent unchanged.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _age;
    [ProtoMember(3, IsRequired = true, Name=@"age", DataFormat = DataFormat.TwosComplement)]
    public int age
    {
      get { return _age; }
      set { _age = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
