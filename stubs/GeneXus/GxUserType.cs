// Stand-in for the runtime library's structured data types (GxUserType) and their collection
// (GXBaseCollection). Members keep a value only once set; ToXml writes those values, and the
// nested objects and collections that hold something, in the members' declared order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;

namespace GeneXus.Utils
{
   /// <summary>Element name of a member; a leading '@' makes it an attribute.</summary>
   [AttributeUsage(AttributeTargets.Property)]
   public class GxXmlAttribute : Attribute
   {
      public GxXmlAttribute( string name )
      {
         Name = name;
      }

      public string Name { get; }
   }

   public abstract class GxUserType
   {
      protected IGxContext context;
      private readonly Dictionary<string, object> values = new Dictionary<string, object>();

      protected GxUserType( IGxContext context )
      {
         this.context = context;
      }

      protected T Get<T>( [CallerMemberName] string member = null )
      {
         if ( values.TryGetValue(member, out object v) )
            return (T)v;
         return typeof(T) == typeof(string) ? (T)(object)"" : default(T);
      }

      protected void Set( object value, [CallerMemberName] string member = null )
      {
         values[member] = value;
      }

      /// <summary>A nested object or collection, created on first use.</summary>
      protected T Obj<T>( [CallerMemberName] string member = null )
      {
         if ( !values.TryGetValue(member, out object v) )
            values[member] = v = Create(typeof(T));
         return (T)v;
      }

      private object Create( Type t )
      {
         return typeof(GxUserType).IsAssignableFrom(t) ? Activator.CreateInstance(t, context) : Activator.CreateInstance(t);
      }

      private IEnumerable<Tuple<PropertyInfo, string>> Members( )
      {
         return GetType().GetProperties().Select(p => Tuple.Create(p, p.GetCustomAttribute<GxXmlAttribute>()?.Name)).Where(m => m.Item2 != null).OrderBy(m => m.Item1.MetadataToken);
      }

      private bool HasContent( )
      {
         return values.Values.Any(v => v is GxUserType u ? u.HasContent() : v is IGxCollection c ? c.Count > 0 : true);
      }

      public string ToXml( bool includeHeader , bool includeState , string name , string ns )
      {
         StringBuilder sb = new StringBuilder();
         using ( XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader }) )
         {
            Write(w, name, ns);
         }
         return sb.ToString();
      }

      private void Write( XmlWriter w , string name , string ns )
      {
         w.WriteStartElement(name, ns);
         List<Tuple<PropertyInfo, string>> members = Members().Where(m => values.ContainsKey(m.Item1.Name)).ToList();
         foreach ( var m in members.Where(m => m.Item2.StartsWith("@")) )
            w.WriteAttributeString(m.Item2.Substring(1), Text(values[m.Item1.Name]));
         foreach ( var m in members.Where(m => !m.Item2.StartsWith("@")) )
         {
            object v = values[m.Item1.Name];
            foreach ( object item in v is IGxCollection c ? c.Items() : new[] { v } )
            {
               if ( item is GxUserType u )
               {
                  if ( u.HasContent() )
                     u.Write(w, m.Item2, ns);
               }
               else
                  w.WriteElementString(m.Item2, ns, Text(item));
            }
         }
         w.WriteEndElement();
      }

      private static string Text( object v )
      {
         if ( v is DateTime d )
            return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
         if ( v is bool b )
            return b ? "true" : "false";
         return Convert.ToString(v, CultureInfo.InvariantCulture);
      }

      /// <summary>Replaces the content with what the XML holds; elements match members by name, ignoring case.
      /// An empty text leaves it empty and gives false; text that is not XML leaves it empty and throws.</summary>
      public bool FromXml( string xml , string name )
      {
         values.Clear();
         if ( string.IsNullOrEmpty(xml) )
            return false;
         XmlDocument doc = new XmlDocument();
         doc.LoadXml(xml);
         Read(doc.DocumentElement);
         return true;
      }

      private void Read( XmlElement e )
      {
         List<Tuple<PropertyInfo, string>> members = Members().ToList();
         foreach ( XmlAttribute a in e.Attributes )
         {
            var m = members.FirstOrDefault(x => string.Equals(x.Item2, "@" + a.LocalName, StringComparison.OrdinalIgnoreCase));
            if ( m != null )
               values[m.Item1.Name] = Value(m.Item1.PropertyType, a.Value);
         }
         foreach ( XmlElement c in e.ChildNodes.OfType<XmlElement>() )
         {
            var m = members.FirstOrDefault(x => string.Equals(x.Item2, c.LocalName, StringComparison.OrdinalIgnoreCase));
            if ( m == null )
               continue;
            Type t = m.Item1.PropertyType;
            if ( typeof(IGxCollection).IsAssignableFrom(t) )
            {
               IGxCollection coll = (IGxCollection)m.Item1.GetValue(this);
               coll.AddItem(ReadValue(coll.ItemType, c));
            }
            else
               values[m.Item1.Name] = ReadValue(t, c);
         }
      }

      private object ReadValue( Type t , XmlElement c )
      {
         if ( !typeof(GxUserType).IsAssignableFrom(t) )
            return Value(t, c.InnerText);
         GxUserType u = (GxUserType)Create(t);
         u.Read(c);
         return u;
      }

      private static object Value( Type t , string text )
      {
         if ( t == typeof(DateTime) )
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
         return Convert.ChangeType(text.Trim(), t, CultureInfo.InvariantCulture);
      }
   }

   public interface IGxCollection
   {
      int Count { get; }
      Type ItemType { get; }
      IEnumerable Items( );
      void AddItem( object item );
   }

   /// <summary>1-based collection; Add(item, 0) appends, Add(item, i) inserts at position i.</summary>
   public class GXBaseCollection<T> : IGxCollection
   {
      private readonly List<T> list = new List<T>();

      public void Add( T item , int index )
      {
         if ( index <= 0 || index > list.Count )
            list.Add(item);
         else
            list.Insert(index - 1, item);
      }

      public T Item( int index )
      {
         return list[index - 1];
      }

      public int Count => list.Count;
      public Type ItemType => typeof(T);
      public IEnumerable Items( ) => list;
      public void AddItem( object item ) => list.Add((T)item);
   }
}
