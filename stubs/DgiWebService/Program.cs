// Stand-in for the tax office's e-invoice web service (operation 3 only: state of an envelope), for tests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace DgiWebService
{
   /// <summary>
   /// Usage: DgiWebService PORT DATAFILE CERTNAME. Serves WS_eFactura.EFACCONSULTARESTADOENVIO on
   /// http://127.0.0.1:PORT/, one request at a time: the request must carry a valid enveloped signature,
   /// and the answer, signed with the certificate CERTNAME (LocalMachine/My), is the ACK of the CFEs that
   /// DATAFILE lists for the request's IdReceptor and Token. Each DATAFILE line is one CFE:
   /// IdReceptor|Token|TipoCFE|Serie|NroCFE|Estado|Motivo=Glosa;Motivo=Glosa (blank lines and # skipped).
   /// </summary>
   public static class Program
   {
      private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
      private const string Dgi = "http://dgi.gub.uy";
      private const string Cfe = "http://cfe.dgi.gub.uy";
      private const string Operation = "WS_eFactura.EFACCONSULTARESTADOENVIO";

      private static readonly List<string[]> data = new List<string[]>();
      private static X509Certificate2 certificate;

      public static int Main( string[] args )
      {
         HttpListener listener = new HttpListener();
         try
         {
            int port;
            if ( args.Length != 3 || ! int.TryParse(args[0], out port) || port < 1 || port > 65535 )
            {
               Console.Error.WriteLine("usage: mono DgiWebService.exe PORT DATAFILE CERTNAME");
               return 2;
            }
            ReadData(args[1]);
            certificate = FindCertificate(args[2]);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
            Console.Out.Flush();
         }
         catch ( Exception e )
         {
            Console.Error.WriteLine("DgiWebService: " + e.Message);
            return 1;
         }
         while ( true )
         {
            HttpListenerContext context;
            try
            {
               context = listener.GetContext();
            }
            catch ( HttpListenerException e )
            {
               Console.Error.WriteLine("DgiWebService: " + e.Message);
               continue;
            }
            Serve(context);
         }
      }

      private static void ReadData( string path )
      {
         foreach ( string raw in File.ReadAllLines(path) )
         {
            string line = raw.Trim();
            if ( line.Length == 0 || line.StartsWith("#") )
            {
               continue;
            }
            string[] fields = line.Split(new[] { '|' }, 7);
            if ( fields.Length < 6 )
            {
               throw new FormatException("linea de datos con menos de 6 campos: " + raw);
            }
            data.Add(fields);
         }
      }

      private static X509Certificate2 FindCertificate( string name )
      {
         X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
         store.Open(OpenFlags.ReadOnly);
         try
         {
            X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindBySubjectName, name, false);
            if ( found.Count == 0 || ! found[0].HasPrivateKey )
            {
               throw new InvalidOperationException("no hay certificado con clave privada para " + name + " en LocalMachine/My");
            }
            return found[0];
         }
         finally
         {
            store.Close();
         }
      }

      private static void Serve( HttpListenerContext context )
      {
         int status = 200;
         XmlDocument reply;
         try
         {
            reply = Answer(context.Request);
         }
         catch ( ClientFault e )
         {
            status = 500;
            reply = Fault("soap:Client", e.Message);
         }
         catch ( Exception e )
         {
            status = 500;
            reply = Fault("soap:Server", "Error interno: " + e.Message);
         }
         try
         {
            MemoryStream buffer = new MemoryStream();
            using ( XmlWriter w = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }) )
            {
               reply.Save(w);
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = buffer.Length;
            context.Response.OutputStream.Write(buffer.GetBuffer(), 0, (int)buffer.Length);
            context.Response.Close();
         }
         catch ( Exception e )
         {
            Console.Error.WriteLine("DgiWebService: no se pudo responder: " + e.Message);
            context.Response.Abort();
         }
      }

      private static XmlDocument Answer( HttpListenerRequest request )
      {
         if ( request.HttpMethod != "POST" )
         {
            throw new ClientFault("Solo se atienden pedidos POST");
         }
         XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
         try
         {
            doc.Load(XmlReader.Create(request.InputStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
         }
         catch ( XmlException e )
         {
            throw new ClientFault("El pedido no es XML: " + e.Message);
         }
         XmlElement signature = (XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
         if ( signature == null )
         {
            throw new ClientFault("El pedido no esta firmado");
         }
         bool valid;
         try
         {
            SignedXml signed = new SignedXml(doc);
            signed.LoadXml(signature);
            valid = signed.CheckSignature();
         }
         catch ( Exception e )
         {
            throw new ClientFault("La firma del pedido no es valida: " + e.Message);
         }
         if ( ! valid )
         {
            throw new ClientFault("La firma del pedido no es valida");
         }
         XmlElement root = doc.DocumentElement;
         XmlElement body = root.LocalName == "Envelope" && root.NamespaceURI == Soap ? Child(root, "Body", Soap) : null;
         XmlElement operation = body == null ? null : Child(body, null, null);
         if ( operation == null || operation.LocalName != Operation || operation.NamespaceURI != Dgi )
         {
            throw new ClientFault("El Body del sobre SOAP no es " + Operation);
         }
         string idReceptor = null;
         string token = null;
         XmlElement xmlData = Child(Child(operation, "Datain", Dgi), "xmlData", Dgi);
         if ( xmlData != null && xmlData.InnerText.Trim().Length > 0 )
         {
            XmlDocument consulta = new XmlDocument();
            try
            {
               consulta.Load(XmlReader.Create(new StringReader(xmlData.InnerText), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
            }
            catch ( XmlException e )
            {
               throw new ClientFault("xmlData no es XML: " + e.Message);
            }
            idReceptor = Child(consulta.DocumentElement, "IdReceptor", Cfe)?.InnerText.Trim();
            token = Child(consulta.DocumentElement, "Token", Cfe)?.InnerText.Trim();
         }
         return SignedReply(Ack(idReceptor, token));
      }

      private static string Ack( string idReceptor , string token )
      {
         List<string[]> matching = data.FindAll(f => f[0].Trim() == idReceptor && f[1].Trim() == token);
         StringBuilder ack = new StringBuilder();
         using ( XmlWriter w = XmlWriter.Create(ack, new XmlWriterSettings { OmitXmlDeclaration = true }) )
         {
            w.WriteStartElement("ACKCFE", Cfe);
            w.WriteStartElement("Caratula", Cfe);
            w.WriteElementString("CantenSobre", Cfe, matching.Count.ToString());
            w.WriteEndElement();
            foreach ( string[] f in matching )
            {
               w.WriteStartElement("ACKCFE_Det", Cfe);
               w.WriteElementString("TipoCFE", Cfe, f[2].Trim());
               w.WriteElementString("Serie", Cfe, f[3].Trim());
               w.WriteElementString("NroCFE", Cfe, f[4].Trim());
               w.WriteElementString("Estado", Cfe, f[5].Trim());
               foreach ( string reason in f.Length > 6 ? f[6].Split(';') : new string[0] )
               {
                  if ( reason.Trim().Length == 0 )
                  {
                     continue;
                  }
                  string[] pair = reason.Split(new[] { '=' }, 2);
                  w.WriteStartElement("MotivosRechazoCF", Cfe);
                  w.WriteElementString("Motivo", Cfe, pair[0].Trim());
                  w.WriteElementString("Glosa", Cfe, pair.Length > 1 ? pair[1].Trim() : "");
                  w.WriteEndElement();
               }
               w.WriteEndElement();
            }
            w.WriteEndElement();
         }
         return ack.ToString();
      }

      private static XmlDocument SignedReply( string ack )
      {
         XmlDocument doc = new XmlDocument();
         XmlElement envelope = (XmlElement)doc.AppendChild(doc.CreateElement("soap", "Envelope", Soap));
         XmlElement header = (XmlElement)envelope.AppendChild(doc.CreateElement("soap", "Header", Soap));
         XmlElement response = (XmlElement)envelope.AppendChild(doc.CreateElement("soap", "Body", Soap)).AppendChild(doc.CreateElement(Operation + "Response", Dgi));
         response.AppendChild(doc.CreateElement("Dataout", Dgi)).AppendChild(doc.CreateElement("xmlData", Dgi)).InnerText = ack;
         SignedXml signed = new SignedXml(doc) { SigningKey = certificate.PrivateKey };
         Reference reference = new Reference("");
         reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
         signed.AddReference(reference);
         signed.KeyInfo = new KeyInfo();
         signed.KeyInfo.AddClause(new KeyInfoX509Data(certificate));
         signed.ComputeSignature();
         header.AppendChild(doc.ImportNode(signed.GetXml(), true));
         return doc;
      }

      private static XmlDocument Fault( string code , string reason )
      {
         XmlDocument doc = new XmlDocument();
         XmlElement envelope = (XmlElement)doc.AppendChild(doc.CreateElement("soap", "Envelope", Soap));
         XmlElement fault = (XmlElement)envelope.AppendChild(doc.CreateElement("soap", "Body", Soap)).AppendChild(doc.CreateElement("soap", "Fault", Soap));
         fault.AppendChild(doc.CreateElement("faultcode")).InnerText = code;
         fault.AppendChild(doc.CreateElement("faultstring")).InnerText = reason;
         return doc;
      }

      /// <summary>The first child element with that name and namespace (any, if name is null), or null.</summary>
      private static XmlElement Child( XmlElement parent , string name , string ns )
      {
         if ( parent == null )
         {
            return null;
         }
         foreach ( XmlNode node in parent.ChildNodes )
         {
            if ( node is XmlElement e && ( name == null || e.LocalName == name && e.NamespaceURI == ns ) )
            {
               return e;
            }
         }
         return null;
      }

      /// <summary>A request that the service rejects; answered with a soap:Client fault.</summary>
      private class ClientFault : Exception
      {
         public ClientFault( string message ) : base(message)
         {
         }
      }
   }
}
