// Stand-in for the external signing library (CryptoUtils): finds a certificate in an X509 store
// and adds an enveloped XML signature to a document with it.
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace GeneXus.Programs
{
   public class SdtCryptoUtils
   {
      public SdtCryptoUtils( IGxContext context )
      {
      }

      /// <summary>When set, the signature's KeyInfo carries the certificate.</summary>
      public bool gxTpr_Includebase64cert { get; set; }

      /// <summary>The first certificate whose subject holds the name; validOnly keeps only trusted, current ones.</summary>
      public X509Certificate2 findcertificate1( string name , string storeName , string storeLocation , bool validOnly )
      {
         X509Store store = new X509Store((StoreName)Enum.Parse(typeof(StoreName), storeName), (StoreLocation)Enum.Parse(typeof(StoreLocation), storeLocation));
         store.Open(OpenFlags.ReadOnly);
         try
         {
            X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindBySubjectName, name, validOnly);
            if ( found.Count == 0 )
               throw new InvalidOperationException("No se encontro el certificado " + name + " en " + storeLocation + "/" + storeName);
            return found[0];
         }
         finally
         {
            store.Close();
         }
      }

      /// <summary>Signs the whole document and appends the Signature to the element named root.</summary>
      public string signxml1( string xml , string root , X509Certificate2 certificate , bool flag )
      {
         XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
         doc.LoadXml(xml);
         SignedXml signed = new SignedXml(doc) { SigningKey = certificate.PrivateKey };
         Reference reference = new Reference("");
         reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
         signed.AddReference(reference);
         if ( gxTpr_Includebase64cert )
         {
            signed.KeyInfo = new KeyInfo();
            signed.KeyInfo.AddClause(new KeyInfoX509Data(certificate));
         }
         signed.ComputeSignature();
         XmlElement target = (XmlElement)doc.GetElementsByTagName(root)[0] ?? doc.DocumentElement;
         target.AppendChild(doc.ImportNode(signed.GetXml(), true));
         return doc.DocumentElement.OuterXml;
      }
   }
}
