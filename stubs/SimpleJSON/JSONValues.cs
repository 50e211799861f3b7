// Stands in for SimpleJSON (the JSON reader/writer the Unity client ships as source): the object,
// array and plain value nodes, and the node a missing key gives.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SimpleJSON
{
    public class JSONClass : JSONNode
    {
        private Dictionary<string, JSONNode> m_Dict = new Dictionary<string, JSONNode>();
        // Keys in the order they were first set, so the written text keeps it.
        private List<string> m_Keys = new List<string>();

        public override JSONNode this[string aKey]
        {
            get
            {
                JSONNode node;
                if (aKey != null && m_Dict.TryGetValue(aKey, out node))
                {
                    return node;
                }
                return new JSONLazyCreator(this, aKey);
            }
            set { Add(aKey, value); }
        }

        public override JSONNode this[int aIndex]
        {
            get
            {
                if (aIndex < 0 || aIndex >= m_Keys.Count)
                {
                    return new JSONLazyCreator(this, null);
                }
                return m_Dict[m_Keys[aIndex]];
            }
            set
            {
                if (aIndex < 0 || aIndex >= m_Keys.Count)
                {
                    Add(null, value);
                }
                else
                {
                    Add(m_Keys[aIndex], value);
                }
            }
        }

        public override int Count
        {
            get { return m_Dict.Count; }
        }

        public override void Add(string aKey, JSONNode aItem)
        {
            if (ReferenceEquals(aItem, null) || aItem.IsMissing)
            {
                aItem = new JSONData(null, JSONData.Kind.Null);
            }
            if (aKey == null)
            {
                aKey = Guid.NewGuid().ToString();
            }
            if (!m_Dict.ContainsKey(aKey))
            {
                m_Keys.Add(aKey);
            }
            m_Dict[aKey] = aItem;
        }

        public Dictionary<string, JSONNode>.Enumerator GetEnumerator()
        {
            return m_Dict.GetEnumerator();
        }

        public override IEnumerable<JSONNode> Children
        {
            get
            {
                foreach (string key in m_Keys)
                {
                    yield return m_Dict[key];
                }
            }
        }

        internal override void WriteTo(StringBuilder sb)
        {
            sb.Append('{');
            bool first = true;
            foreach (string key in m_Keys)
            {
                if (!first)
                {
                    sb.Append(',');
                }
                first = false;
                WriteString(sb, key);
                sb.Append(':');
                m_Dict[key].WriteTo(sb);
            }
            sb.Append('}');
        }
    }

    public class JSONArray : JSONNode
    {
        private List<JSONNode> m_List = new List<JSONNode>();

        public override JSONNode this[int aIndex]
        {
            get
            {
                if (aIndex < 0 || aIndex >= m_List.Count)
                {
                    return new JSONLazyCreator(this, null);
                }
                return m_List[aIndex];
            }
            set
            {
                if (aIndex < 0 || aIndex >= m_List.Count)
                {
                    Add(value);
                }
                else
                {
                    m_List[aIndex] = Plain(value);
                }
            }
        }

        public override JSONNode this[string aKey]
        {
            get { return new JSONLazyCreator(this, null); }
            set { Add(value); }
        }

        public override int Count
        {
            get { return m_List.Count; }
        }

        public override void Add(string aKey, JSONNode aItem)
        {
            m_List.Add(Plain(aItem));
        }

        private static JSONNode Plain(JSONNode aItem)
        {
            if (ReferenceEquals(aItem, null) || aItem.IsMissing)
            {
                return new JSONData(null, JSONData.Kind.Null);
            }
            return aItem;
        }

        public List<JSONNode>.Enumerator GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        public override IEnumerable<JSONNode> Children
        {
            get { return m_List; }
        }

        internal override void WriteTo(StringBuilder sb)
        {
            sb.Append('[');
            for (int i = 0; i < m_List.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(',');
                }
                m_List[i].WriteTo(sb);
            }
            sb.Append(']');
        }
    }

    /// <summary>A string, number, bool or null.</summary>
    public class JSONData : JSONNode
    {
        internal enum Kind { String, Number, Bool, Null }

        private string m_Data;
        private Kind m_Kind;

        public JSONData(string aData)
        {
            m_Data = aData;
            m_Kind = Kind.String;
        }

        public JSONData(int aData)
        {
            AsInt = aData;
        }

        public JSONData(bool aData)
        {
            AsBool = aData;
        }

        internal JSONData(string aData, Kind aKind)
        {
            m_Data = aData;
            m_Kind = aKind;
        }

        public override string Value
        {
            get { return m_Data ?? ""; }
            set
            {
                m_Data = value;
                m_Kind = value == null ? Kind.Null : Kind.String;
            }
        }

        public override int AsInt
        {
            get { return base.AsInt; }
            set
            {
                m_Data = value.ToString(CultureInfo.InvariantCulture);
                m_Kind = Kind.Number;
            }
        }

        public override bool AsBool
        {
            get { return base.AsBool; }
            set
            {
                m_Data = value ? "true" : "false";
                m_Kind = Kind.Bool;
            }
        }

        internal override void WriteTo(StringBuilder sb)
        {
            switch (m_Kind)
            {
                case Kind.Number:
                case Kind.Bool:
                    sb.Append(m_Data);
                    break;
                case Kind.Null:
                    sb.Append("null");
                    break;
                default:
                    WriteString(sb, m_Data);
                    break;
            }
        }
    }

    /// <summary>
    /// What a missing key or index gives: reads as empty, 0 and false, equals null, and setting a
    /// value through it adds that value to the node it was read from.
    /// </summary>
    internal class JSONLazyCreator : JSONNode
    {
        private JSONNode m_Parent;
        private string m_Key;

        public JSONLazyCreator(JSONNode aParent, string aKey)
        {
            m_Parent = aParent;
            m_Key = aKey;
        }

        internal override bool IsMissing
        {
            get { return true; }
        }

        private T Set<T>(T aNode) where T : JSONNode
        {
            if (!ReferenceEquals(m_Parent, null))
            {
                m_Parent.Add(m_Key, aNode);
                m_Parent = null;
            }
            return aNode;
        }

        public override JSONNode this[string aKey]
        {
            get { return new JSONLazyCreator(this, aKey); }
            set { Set(new JSONClass()).Add(aKey, value); }
        }

        public override JSONNode this[int aIndex]
        {
            get { return new JSONLazyCreator(this, null); }
            set { Set(new JSONArray()).Add(value); }
        }

        public override void Add(string aKey, JSONNode aItem)
        {
            if (aKey == null)
            {
                Set(new JSONArray()).Add(aItem);
            }
            else
            {
                Set(new JSONClass()).Add(aKey, aItem);
            }
        }

        public override string Value
        {
            get { return ""; }
            set { Set(new JSONData(value)); }
        }

        public override int AsInt
        {
            get { return 0; }
            set { Set(new JSONData(value)); }
        }

        public override bool AsBool
        {
            get { return false; }
            set { Set(new JSONData(value)); }
        }

        internal override void WriteTo(StringBuilder sb)
        {
            sb.Append("null");
        }
    }
}
