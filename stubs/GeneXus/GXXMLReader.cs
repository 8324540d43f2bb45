// Stand-in for the runtime library's XML reader: only the members that procesarcfe calls.
using System.IO;
using System.Xml;

namespace GeneXus.XML
{
   public class GXXMLReader
   {
      private XmlReader reader;

      public GXXMLReader( string basePath )
      {
      }

      public void OpenFromString( string xml )
      {
         reader = XmlReader.Create(new StringReader(xml));
      }

      /// <summary>Moves to the next element, past any declaration and whitespace.</summary>
      public void Read( )
      {
         while ( reader.Read() && reader.NodeType != XmlNodeType.Element )
         {
         }
      }

      /// <summary>The current element's outer XML; the reader moves on to its next sibling.</summary>
      public string ReadRawXML( )
      {
         reader.MoveToContent();
         return reader.ReadOuterXml();
      }
   }
}
