/*
 * Validates an XML string against one schema file and reports the result through two out values.
 * The validating reader raises an event for each problem, and the handler passes it to Add with
 * its line and position. Exceptions raised while loading the schema or reading the text are passed
 * to Add in the same way, but without a position.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Validates a document against the schema file for the namespace given. Every message is
   /// collected, with its line and position; a missing or unreadable schema is an error too.
   /// </summary>
   public class verificarelesquema : GXProcedure
   {
      public verificarelesquema( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_XsdPath ,
                           string aP1_NameSpace ,
                           string aP2_Xml ,
                           out string aP3_FEError ,
                           out bool aP4_Error )
      {
         this.AV8XsdPath = aP0_XsdPath;
         this.AV9NameSpace = aP1_NameSpace;
         this.AV10Xml = aP2_Xml;
         this.AV11FEError = "" ;
         this.AV12Error = false ;
         executePrivate();
         aP3_FEError=this.AV11FEError;
         aP4_Error=this.AV12Error;
      }

      private void executePrivate( )
      {
         try
         {
            XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            // Schemas.Add loads and compiles the schema at this point, so a missing or invalid
            // schema file throws into the catch below.
            settings.Schemas.Add(AV9NameSpace, AV8XsdPath);
            settings.ValidationEventHandler += (sender, e) => Add(e.Message, e.Exception?.LineNumber ?? 0, e.Exception?.LinePosition ?? 0);
            using ( XmlReader reader = XmlReader.Create(new StringReader(AV10Xml), settings) )
            {
               // The loop body is empty on purpose: reading the document to its end is what drives
               // validation and fires the handler.
               while ( reader.Read() )
               {
               }
            }
         }
         catch ( Exception e )
         {
            Add(e.Message, 0, 0);
         }
      }

      private void Add( string message , int line , int position )
      {
         AV12Error = true;
         AV11FEError = AV11FEError + ((AV11FEError.Length > 0) ? " " : "") + message + ((line > 0) ? " (" + line + "," + position + ")" : "");
      }

      private string AV8XsdPath ;
      private string AV9NameSpace ;
      private string AV10Xml ;
      private string AV11FEError ;
      private bool AV12Error ;
   }

}
