/*
 * Wraps the input XML in a SOAP envelope, signs it with a certificate from the LocalMachine My
 * store, posts it to the DGIWSURL address and verifies the reply's XML signature before copying
 * the reply's xmlData text out. execute copies its parameters into fields and runs executePrivate,
 * which fills AV12Out. An exception at any step leaves execute before aP4_Out is set.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Calls one operation of the tax office's e-invoice web service (3: state of an envelope).
   /// The SOAP request carries the input's data and is signed with the company's certificate; the
   /// reply must be signed by the certificate named cnCertName, and its data is given back. The
   /// service's address is the DGIWSURL parameter. Transport errors, faults and a reply that is
   /// not signed so throw.
   /// </summary>
   public class calldgiwebservice : GXProcedure
   {
      public calldgiwebservice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_Op ,
                           SdtWS_eFacturaData aP1_In ,
                           string aP2_CertName ,
                           string aP3_CNCertName ,
                           out SdtWS_eFacturaData aP4_Out )
      {
         this.AV8Op = aP0_Op;
         this.AV9In = aP1_In;
         this.AV10CertName = aP2_CertName;
         this.AV11CNCertName = aP3_CNCertName;
         this.AV12Out = new SdtWS_eFacturaData(context) ;
         executePrivate();
         aP4_Out=this.AV12Out;
      }

      private void executePrivate( )
      {
         // Only operation 3 has a request built below; any other value throws before the URL is
         // read or anything is sent.
         if ( AV8Op != 3 )
         {
            throw new ArgumentException("Operacion no soportada: " + AV8Op);
         }
         string operacion = "WS_eFactura.EFACCONSULTARESTADOENVIO";
         new prcgetparm(context ).execute(  "DGIWSURL", out  AV13Url) ;
         XmlDocument pedido = new XmlDocument();
         XmlElement envelope = pedido.CreateElement("soap", "Envelope", Soap);
         pedido.AppendChild(envelope);
         envelope.AppendChild(pedido.CreateElement("soap", "Header", Soap));
         // Each AppendChild returns the node it appended, so the chain ends on Datain, under Body
         // and the operation element. Both of those are in the Dgi namespace with no prefix.
         XmlElement datain = (XmlElement)envelope.AppendChild(pedido.CreateElement("soap", "Body", Soap)).AppendChild(pedido.CreateElement(operacion, Dgi)).AppendChild(pedido.CreateElement("Datain", Dgi));
         // InnerText escapes the input XML, so it travels as text inside xmlData, not as child
         // elements.
         datain.AppendChild(pedido.CreateElement("xmlData", Dgi)).InnerText = AV9In.gxTpr_Xmldata;
         SdtCryptoUtils crypto = new SdtCryptoUtils(context);
         crypto.gxTpr_Includebase64cert = true;
         // The signed string returned here, not pedido, is what gets posted; the empty soap:Header
         // built above is passed to the signer by name.
         string firmado = crypto.signxml1(pedido.OuterXml, "soap:Header", crypto.findcertificate1(AV10CertName, "My", "LocalMachine", false), false);
         HttpWebRequest request = (HttpWebRequest)WebRequest.Create(AV13Url);
         request.Method = "POST";
         request.ContentType = "text/xml; charset=utf-8";
         request.Headers.Add("SOAPAction", "\"" + Dgi + "/" + operacion + "\"");
         byte[] body = Encoding.UTF8.GetBytes(firmado);
         using ( Stream s = request.GetRequestStream() )
         {
            s.Write(body, 0, body.Length);
         }
         // Whitespace is kept because the signature's digests cover the exact text; normalising it
         // could make a genuine reply fail CheckSignature.
         XmlDocument respuesta = new XmlDocument { PreserveWhitespace = true };
         using ( WebResponse response = request.GetResponse() )
         {
            respuesta.Load(response.GetResponseStream());
         }
         // The indexer gives null when the reply has no XML-DSig Signature element, which the
         // check below turns into an exception.
         XmlElement firma = (XmlElement)respuesta.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
         SignedXml signed = new SignedXml(respuesta);
         if ( firma == null )
         {
            throw new InvalidOperationException("La respuesta no esta firmada");
         }
         signed.LoadXml(firma);
         // Verifies against the public key of the cnCertName certificate from the local store, not
         // against a certificate carried in the reply.
         if ( ! signed.CheckSignature(crypto.findcertificate1(AV11CNCertName, "My", "LocalMachine", false).PublicKey.Key) )
         {
            throw new InvalidOperationException("La firma de la respuesta no es de " + AV11CNCertName);
         }
         // A reply without xmlData in the Dgi namespace yields an empty string instead of failing.
         AV12Out.gxTpr_Xmldata = respuesta.GetElementsByTagName("xmlData", Dgi)[0]?.InnerText ?? "";
      }

      private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
      private const string Dgi = "http://dgi.gub.uy";
      private short AV8Op ;
      private string AV10CertName ;
      private string AV11CNCertName ;
      private string AV13Url ;
      private SdtWS_eFacturaData AV9In ;
      private SdtWS_eFacturaData AV12Out ;
   }

}
