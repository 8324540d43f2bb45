/*
 * Runs the processing procedure on one stored CFE at a time. It checks the one-word state on
 * standard output and what was left in FEFactura and CAEUtilizado. Together the tests mark where
 * each failure stops the sequence. A RUC mismatch stops it before any number is taken, and an
 * exhausted range before any number is recorded. A schema or certificate failure comes after a
 * number was taken, and that number is recorded as voided.
 */
using Xunit;

namespace CFE.Tests
{
   /// <summary>procesarcfe: numbering, building, signing, validating and storing one CFE.</summary>
   public class ProcesarCfeTests
   {
      /// <summary>
      /// Seven columns joined by '|': state, summary flag, over-limit flag, series, number, 1 when
      /// there is no error, and summary date. NULLs come back as empty fields.
      /// </summary>
      private const string Columnas = "SELECT FECabEstadoFactura, FECabAptaResumen, FECabSuperaTope, FEIDDocSerie, FEIDDocNro, FEError IS NULL, FECabFechaResumen FROM FEFactura WHERE FECabId = ";

      [Fact]
      public void AnETicketUnderTheLimitIsNumberedSignedStoredAndAccepted( )
      {
         Cfe cfe = new Cfe();
         // The range runs from 1 to 1000, so the first CFE takes number 1 and records it as used
         // (U) with today's date.
         Assert.Equal("AE", cfe.Run("procesarcfe", "1", "2026-12-01T10:00:00", "1"));
         Assert.Equal("AE|1|0|A|1|1|" + Cfe.Hoy, cfe.Sql(Columnas + "1"));
         Assert.Equal("1|1000|90110000001|2024-01-01 00:00:00|2030-12-31 00:00:00|1", cfe.Sql("SELECT FECAEDnro, FECAEHnro, FECAENA, FECAEFA, FECAEFVD, FECabTmstFirma IS NOT NULL FROM FEFactura"));
         Assert.Equal("1|101|A|1|210000000012|1|" + Cfe.Hoy + "|U", cfe.Sql("SELECT * FROM CAEUtilizado"));
         string firmado = cfe.Sql("SELECT FEXMLFirmadoSinSobre FROM FEFactura");
         Assert.StartsWith("<CFE version=\"1.0\"><eTck xmlns=\"http://cfe.dgi.gub.uy\"><TmstFirma>", firmado);
         Assert.Contains("<IdDoc><TipoCFE>101</TipoCFE><Serie>A</Serie><Nro>1</Nro>", firmado);
         Assert.Contains("<CAEData><CAE_ID>90110000001</CAE_ID><DNro>1</DNro><HNro>1000</HNro><FecVenc>2030-12-31</FecVenc></CAEData></eTck><Signature", firmado);
         // Checks the enveloped signature against the company certificate found in the machine
         // store.
         Assert.True(Cfe.Firmado(firmado, "CFE Empresa Prueba"));
         Assert.Equal("<CFE_Adenda>" + firmado + "<Adenda>Gracias por su compra</Adenda></CFE_Adenda>", cfe.Sql("SELECT FEXMLFirmadoSinSobreAdenda FROM FEFactura"));

         // Clearing series and number makes the copy be numbered again, so it takes 2, the next
         // number in the range.
         cfe.Copy(1, 2, "FEIDDocSerie = NULL, FEIDDocNro = NULL, FEAdenda = 'Cambios & devoluciones <30 dias>'");
         Assert.Equal("AE", cfe.Run("procesarcfe", "1", "2026-12-01T10:00:00", "2"));
         Assert.Equal("AE|1|0|A|2|1|" + Cfe.Hoy, cfe.Sql(Columnas + "2"));
         // Parsing the stored addendum shows the ampersand and angle brackets were escaped and
         // come back unchanged.
         Assert.Equal("Cambios & devoluciones <30 dias>", System.Xml.Linq.XElement.Parse(cfe.Sql("SELECT FEXMLFirmadoSinSobreAdenda FROM FEFactura WHERE FECabId = 2")).Element("Adenda").Value);
      }

      [Fact]
      public void EachKindEndsInItsState( )
      {
         Cfe cfe = new Cfe("comprobantes.sql");
         // A limit of 100 puts the e-ticket over it: state FS, left out of the summary, with the
         // over-limit flag set.
         cfe.Sql("UPDATE Parametro SET ParametroValor = '100' WHERE ParametroId = 'TOPE_UI';");
         Assert.Equal("FS", cfe.Run("procesarcfe", "1", "2026-12-01T10:00:00", "1"));
         Assert.Equal("FS|0|1|A|1|1|" + Cfe.Hoy, cfe.Sql(Columnas + "1"));
         Assert.Equal("FS", cfe.Run("procesarcfe", "1", "2026-12-01T11:00:00", "11"));
         Assert.Equal("AE", cfe.Run("procesarcfe", "1", "2026-12-01T12:00:00", "12"));
         Assert.Equal("AE", cfe.Run("procesarcfe", "1", "2026-12-01T13:00:00", "13"));
         // Each type draws from its own range, so each gets number 1. The e-invoice ends FS
         // without the over-limit flag, while the remito and the resguardo are accepted into the
         // summary.
         Assert.Equal("FS|0|0|A|1|1|" + Cfe.Hoy + "\nAE|1|0|A|1|1|" + Cfe.Hoy + "\nAE|1|0|A|1|1|" + Cfe.Hoy, cfe.Sql(Columnas + "11 OR FECabId = 12 OR FECabId = 13 ORDER BY FECabId"));
      }

      [Fact]
      public void WithNoRangeLeftNothingIsTaken( )
      {
         Cfe cfe = new Cfe();
         // Setting the last used number to the range end leaves no number to take.
         cfe.Sql("UPDATE CAE SET CAEUltNro = CAEHNro WHERE CAETCFE = 101;");
         Assert.Equal("ER", cfe.Run("procesarcfe", "1", "2026-12-01T10:00:00", "1"));
         // No series, number 0, an error, and no summary date.
         Assert.Equal("ER|0|0||0|0|", cfe.Sql(Columnas + "1"));
         Assert.Equal("no existe CAE disponible", cfe.Sql("SELECT FEError FROM FEFactura"));
         Assert.Equal("", cfe.Sql("SELECT * FROM CAEUtilizado"));
      }

      [Fact]
      public void AnIssuerRucThatIsNotTheCompanysIsRejectedBeforeNumbering( )
      {
         Cfe cfe = new Cfe();
         cfe.Sql("UPDATE FEFactura SET FEEMIRUCEmisor = 219999999999;");
         Assert.Equal("ER", cfe.Run("procesarcfe", "1", "2026-12-01T10:00:00", "1"));
         Assert.Equal("no cumple Formato de la DGI : RUC Emisor 219999999999 no coincide con el RUC de la empresa 210000000012", cfe.Sql("SELECT FEError FROM FEFactura"));
         // Nothing was numbered, summarized or signed.
         Assert.Equal("||", cfe.Sql("SELECT FEIDDocNro, FECabFechaResumen, FEXMLFirmadoSinSobre FROM FEFactura"));
         Assert.Equal("", cfe.Sql("SELECT * FROM CAEUtilizado"));
      }

      [Fact]
      public void ADocumentTheSchemaRejectsVoidsTheNumberItTook( )
      {
         Cfe cfe = new Cfe();
         // The next number will be 5, and with no detail lines the document fails the schema
         // check.
         cfe.Sql("UPDATE CAE SET CAEUltNro = 4 WHERE CAETCFE = 101; DELETE FROM FACABDET;");
         Assert.Equal("ER", cfe.Run("procesarcfe", "1", "2026-12-01T10:00:00", "1"));
         Assert.StartsWith("no cumple Formato de la DGI : ", cfe.Sql("SELECT FEError FROM FEFactura"));
         Assert.Contains("Detalle", cfe.Sql("SELECT FEError FROM FEFactura"));
         Assert.Equal("ER|0|0|A|5|0|", cfe.Sql(Columnas + "1"));
         // Number 5 stays recorded, but as voided (A) rather than used.
         Assert.Equal("5|A", cfe.Sql("SELECT CAEUtilizadoNro, CAEUtilizadoEstado FROM CAEUtilizado"));
      }

      [Fact]
      public void ACompanyWhoseCertificateIsMissingGetsNoSignatureAndItsNumberVoided( )
      {
         Cfe cfe = new Cfe();
         cfe.Sql("UPDATE Empresa SET EmpresaCertName = 'Empresa Sin Certificado';");
         Assert.Equal("ER", cfe.Run("procesarcfe", "1", "2026-12-01T10:00:00", "1"));
         // The stored error joins the certificate lookup's exception text with the start of the
         // input CFE.
         Assert.StartsWith("no cumple Formato de la DGI : Error: No se encontro el certificado Empresa Sin Certificado en LocalMachine/My CFE DE Entrada : <CFE version=\"1.0\">", cfe.Sql("SELECT FEError FROM FEFactura"));
         // The stored error is cut to 300 characters.
         Assert.Equal("300", cfe.Sql("SELECT length(FEError) FROM FEFactura"));
         // No signed XML is stored, and number 1 is recorded as voided.
         Assert.Equal("|1|A", cfe.Sql("SELECT FEXMLFirmadoSinSobre, CAEUtilizadoNro, CAEUtilizadoEstado FROM FEFactura, CAEUtilizado"));
      }
   }
}
