/*
 * Tests for the daily summary command, driven through the Cfe helper: they seed the database with
 * SQL and copied documents, process them with procesarcfe, then run crearresumenxmldgi and parse
 * its last output as XML. Two helpers flatten a summary section into one string each, so a single
 * assertion covers a whole amounts block or counts block. The first test checks the signed
 * report's contents; the second checks the failure when signing cannot happen.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace CFE.Tests
{
   /// <summary>crearresumenxmldgi: the signed daily summary of the documents processed on one date.</summary>
   public class ResumenTests
   {
      /// <summary>
      /// Every element lookup needs this namespace; without it Element returns null.
      /// </summary>
      private static readonly XNamespace Ns = "http://cfe.dgi.gub.uy";

      private static string Montos( XElement section )
      {
         // Joins each child of Montos with ";" and its fields as name=value with ",", e.g.
         // "Fecha=2026-12-01,CodSuc=1,...".
         return string.Join(";", section.Element(Ns + "RsmnData").Element(Ns + "Montos").Elements().Select(m => string.Join(",", m.Elements().Select(e => e.Name.LocalName + "=" + e.Value))));
      }

      private static string Cantidades( XElement section )
      {
         XElement data = section.Element(Ns + "RsmnData");
         // Fields whose names start with "Cant" come first, then ";" and each RngDocsUtil range as
         // its values joined by "-", e.g. "A-1-4". With no ranges the string ends in ";".
         return string.Join(",", data.Elements().Where(e => e.Name.LocalName.StartsWith("Cant")).Select(e => e.Name.LocalName + "=" + e.Value))
            + ";" + string.Join(",", data.Elements(Ns + "RngDocsUtil").Elements().Select(r => string.Join("-", r.Elements().Select(e => e.Value))));
      }

      [Fact]
      public void TheReportSumsConvertedAmountsCountsNumbersAndIsSigned( )
      {
         Cfe cfe = new Cfe("comprobantes.sql");
         // Branch 7 shows up as CodSuc in the empty sections. The test expects IVATasaBas=22, not
         // the inserted 99.
         cfe.Sql("UPDATE Empresa SET EmpresaCdgDGISucur = 7; INSERT INTO IVATasa VALUES ('BAS', '2099-01-01 00:00:00', 99);");
         cfe.Copy(1, 2, null);
         // The amounts are converted at rate 40 in the ticket totals: 100*40=4000 plus 1000 from
         // each of the two peso copies gives TotMntIVATasaBas=6000. Likewise 10*40+2*100=600,
         // 22*40+2*220=1320 and 132*40+2*1320=7920.
         cfe.Copy(1, 3, "FETOTTpoMoneda = 'USD', FETOTTpoCambio = 40, FETOTMntNoGrv = 10, FETOTMntNetoIVATasaBasica = 100, FETOTMntIVATasaBasica = 22, FETOTMntTotal = 132");
         cfe.Copy(1, 4, null);
         // With its detail lines removed, copy 4 ends in state ER.
         cfe.Sql("DELETE FROM FACABDET WHERE FECabId = 4;");
         // Type 201 sends this copy to Rsmn_Tck_Cont instead of Rsmn_Tck.
         cfe.Copy(1, 5, "FEIDDocTipoCFE = 201");
         foreach ( string id in new[] { "1", "2", "3", "4", "5" } )
            cfe.Run("procesarcfe", "1", "2026-12-01T10:00:00", id);
         cfe.Run("procesarcfe", "1", "2026-12-01T11:00:00", "11");
         Assert.Equal("AE\nAE\nAE\nER\nAE\nFS", cfe.Sql("SELECT FECabEstadoFactura FROM FEFactura WHERE FECabId IN (1, 2, 3, 4, 5, 11) ORDER BY FECabId"));

         // The arguments are the date and the sending sequence; the Caratula echoes 3 back as
         // SecEnvio.
         string reporte = cfe.Last(cfe.Run("crearresumenxmldgi", "1", DateTime.Today.ToString("yyyy-MM-dd"), "3"));
         Assert.Equal(0, cfe.ExitCode);
         Assert.True(Cfe.Firmado(reporte, "CFE Empresa Prueba"));
         XElement root = XElement.Parse(reporte);
         XElement caratula = root.Element(Ns + "Caratula");
         Assert.Equal("1.0", (string)caratula.Attribute("version"));
         Assert.Equal("210000000012|" + DateTime.Today.ToString("yyyy-MM-dd") + "|3|6", string.Join("|", new[] { "RUCEmisor", "FechaResumen", "SecEnvio", "CantComprobantes" }.Select(n => caratula.Element(Ns + n).Value)));

         XElement tck = root.Element(Ns + "Rsmn_Tck");
         Assert.Equal("101", tck.Element(Ns + "TipoComp").Value);
         Assert.Equal("Fecha=2026-12-01,CodSuc=1,TotMntNoGrv=600,TotMntExpyAsim=0,TotMntImpPerc=0,TotMntIVAenSusp=0,TotMntIVATasaMin=0,TotMntIVATasaBas=6000,TotMntIVAOtra=0,MntIVATasaMin=0,MntIVATasaBas=1320,MntIVAOtra=0,IVATasaMin=10,IVATasaBas=22,TotMntTotal=7920,TotMntRetenido=0", Montos(tck));
         Assert.Equal("CantDocsUtil=4,CantDocsAnulados=1,CantDocsEmi=3;A-1-4", Cantidades(tck));

         XElement fac = root.Element(Ns + "Rsmn_Fac");
         Assert.Equal("Fecha=2026-12-01,CodSuc=1,TotMntNoGrv=0,TotMntExpyAsim=0,TotMntImpPerc=0,TotMntIVAenSusp=0,TotMntIVATasaMin=0,TotMntIVATasaBas=2000,TotMntIVAOtra=0,MntIVATasaMin=0,MntIVATasaBas=440,MntIVAOtra=0,IVATasaMin=10,IVATasaBas=22,TotMntTotal=2440,TotMntRetenido=50", Montos(fac));
         Assert.Equal("CantDocsUtil=1,CantDocsAnulados=0,CantDocsEmi=1;A-1-1", Cantidades(fac));

         XElement cont = root.Element(Ns + "Rsmn_Tck_Cont");
         Assert.Equal("201", cont.Element(Ns + "TipoComp").Value);
         Assert.StartsWith("Fecha=2026-12-01,CodSuc=1,TotMntNoGrv=100,", Montos(cont));
         Assert.Equal("CantCFCEmi=1;", Cantidades(cont));

         // A section with no documents still appears, dated today with the Empresa branch, its
         // rates and a zero total.
         Assert.Equal("Fecha=" + DateTime.Today.ToString("yyyy-MM-dd") + ",CodSuc=7,IVATasaMin=10,IVATasaBas=22,TotMntTotal=0", Montos(root.Element(Ns + "Rsmn_Tck_Nota_Credito")));
         Assert.Equal("CantDocsUtil=0,CantDocsAnulados=0,CantDocsEmi=0;", Cantidades(root.Element(Ns + "Rsmn_Fac_Nota_Debito")));
      }

      [Fact]
      public void ACompanyWhoseCertificateIsMissingGetsNoReport( )
      {
         Cfe cfe = new Cfe();
         // Renaming the certificate makes signing fail, which yields the message and exit code 1.
         cfe.Sql("UPDATE Empresa SET EmpresaCertName = 'Empresa Sin Certificado';");
         Assert.Equal("No se pudo firmar", cfe.Last(cfe.Run("crearresumenxmldgi", "1", "2026-12-01", "1")));
         Assert.Equal(1, cfe.ExitCode);
      }
   }
}
