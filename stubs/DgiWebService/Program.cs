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
         if ( args.Length != 3 )
         {
            Console.Error.WriteLine("usage: mono DgiWebService.exe PORT DATAFILE CERTNAME");
            return 2;
         }
         foreach ( string line in File.ReadAllLines(args[1]) )
         {
            if ( line.Trim().Length > 0 && ! line.StartsWith("#") )
            {
               data.Add(line.Split(new[] { '|' }, 7));
            }
         }
         X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
         store.Open(OpenFlags.ReadOnly);
         certificate = store.Certificates.Find(X509FindType.FindBySubjectName, args[2], false)[0];
         store.Close();
         HttpListener listener = new HttpListener();
         listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
         listener.Start();
         Console.WriteLine("listening on http://127.0.0.1:" + args[0] + "/");
         Console.Out.Flush();
         while ( true )
         {
            Serve(listener.GetContext());
         }
      }

      private static void Serve( HttpListenerContext context )
      {
         XmlDocument reply;
         try
         {
            reply = Answer(context.Request);
         }
         catch ( Exception e )
         {
            context.Response.StatusCode = 500;
            reply = Fault(e.Message);
         }
         context.Response.ContentType = "text/xml; charset=utf-8";
         using ( XmlWriter w = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }) )
         {
            reply.Save(w);
         }
         context.Response.Close();
      }

      /// <summary>Checks the request's signature and operation, and answers with the signed ACK of its envelope.</summary>
      private static XmlDocument Answer( HttpListenerRequest request )
      {
         XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
         doc.Load(request.InputStream);
         XmlElement signature = (XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
         if ( signature == null )
         {
            throw new InvalidOperationException("El pedido no esta firmado");
         }
         SignedXml signed = new SignedXml(doc);
         signed.LoadXml(signature);
         if ( ! signed.CheckSignature() )
         {
            throw new InvalidOperationException("La firma del pedido no es valida");
         }
         XmlElement xmlData = (XmlElement)doc.GetElementsByTagName("xmlData", Dgi)[0];
         if ( doc.GetElementsByTagName(Operation, Dgi).Count == 0 || xmlData == null )
         {
            throw new InvalidOperationException("El Body del sobre SOAP no es " + Operation);
         }
         XmlDocument consulta = new XmlDocument();
         consulta.LoadXml(xmlData.InnerText);
         string idReceptor = consulta.GetElementsByTagName("IdReceptor", Cfe)[0]?.InnerText.Trim();
         string token = consulta.GetElementsByTagName("Token", Cfe)[0]?.InnerText.Trim();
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

      private static XmlDocument Fault( string reason )
      {
         XmlDocument doc = new XmlDocument();
         XmlElement envelope = (XmlElement)doc.AppendChild(doc.CreateElement("soap", "Envelope", Soap));
         XmlElement fault = (XmlElement)envelope.AppendChild(doc.CreateElement("soap", "Body", Soap)).AppendChild(doc.CreateElement("soap", "Fault", Soap));
         fault.AppendChild(doc.CreateElement("faultcode")).InnerText = "soap:Client";
         fault.AppendChild(doc.CreateElement("faultstring")).InnerText = reason;
         return doc;
      }
   }
}
