/*
 * Describes one player in a Lianliankan game: uid, name, pic, sex and side are required at tags 1
 * to 5, and the player's cards follow as a repeated LianliankanCard list at tag 6. Each card is
 * its own length-delimited submessage holding its coordinates and type.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LianliankanPlayerInfo")]
  public class LianliankanPlayerInfo : IExtensible
  {
    public LianliankanPlayerInfo() {}
    
    private int _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// name and pic have no initializer, so a new instance holds null in both until a value is
    /// assigned or decoded.
    /// </summary>
    private string _name;
    [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _pic;
    [ProtoMember(3, IsRequired = true, Name=@"pic", DataFormat = DataFormat.Default)]
    public string pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    private int _sex;
    [ProtoMember(4, IsRequired = true, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    /// <summary>
    /// Required here, unlike the optional side in LianliankanEndGameNotify, so a side equal to RED
    /// is still written at tag 5.
    /// </summary>
    private LianliankanSideType _side;
    [ProtoMember(5, IsRequired = true, Name=@"side", DataFormat = DataFormat.TwosComplement)]
    public LianliankanSideType side
    {
      get { return _side; }
      set { _side = value; }
    }
    /// <summary>
    /// Cards are appended to this readonly list in wire order; a player with no cards decodes to an
    /// empty list.
    /// </summary>
    private readonly List<LianliankanCard> _cards = new List<LianliankanCard>();
    [ProtoMember(6, Name=@"cards", DataFormat = DataFormat.Default)]
    public List<LianliankanCard> cards
    {
      get { return _cards; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
