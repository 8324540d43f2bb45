/*
 * Runs the envelope query procedure against a separate web service process listening on a free
 * loopback port, then reads the database to see what the answers changed. The constructor builds
 * the fixture in a fixed order: start the service and wait for it, copy extra CFEs, load the
 * envelopes, then point the URL at the service. xUnit creates one instance per test, so each test
 * gets its own database and its own service.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace CFE.Tests
{
   /// <summary>consultarsobrespendientes against the tax office's stand-in, started on a loopback port.</summary>
   public class ConsultaSobresTests : IDisposable
   {
      private readonly Process dgi;
      private readonly Cfe cfe = new Cfe("comprobantes.sql");

      public ConsultaSobresTests( )
      {
         // Binding to port 0 lets the system choose a free port. The listener is stopped straight
         // away so the service can take that port.
         TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
         libre.Start();
         int port = ((IPEndPoint)libre.LocalEndpoint).Port;
         libre.Stop();
         string exe = Path.Combine(Cfe.Root, "stubs", "DgiWebService", "bin", new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name, "net48", "DgiWebService.exe");
         dgi = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + Path.Combine(Cfe.Root, "tests", "data", "sobres.txt") + "\" \"DGI Prueba\"") { UseShellExecute = false, RedirectStandardOutput = true });
         // Blocks until the service prints its first line, so no query is sent before it is
         // listening.
         Assert.StartsWith("listening on", dgi.StandardOutput.ReadLine());
         // Ids 2 and 3 are copies of row 1, giving the envelopes several CFEs to answer for.
         cfe.Copy(1, 2, null);
         cfe.Copy(1, 3, null);
         cfe.Sql(File.ReadAllText(Path.Combine(Cfe.Root, "tests", "data", "sobres.sql")));
         cfe.Sql("UPDATE Parametro SET ParametroValor = 'http://127.0.0.1:" + port + "/' WHERE ParametroId = 'DGIWSURL';");
      }

      public void Dispose( )
      {
         dgi.Kill();
      }

      [Fact]
      public void TheAnswersSetEachCfesStateTheSummaryDayAndTheReasons( )
      {
         // An earlier reason for CFE 2. The expected list keeps it next to the new E05, so
         // existing reasons are not cleared.
         cfe.Sql("INSERT INTO FacturaElectronicaMotivoDeRech VALUES (1, '2026-12-01 10:00:00', 2, 'E01', 'previa');");
         // A second company with no certificate and its own envelope 5. That query fails, leaves
         // envelope 5 unmarked, and stores only the call-failure text.
         cfe.Sql("INSERT INTO Empresa VALUES (2, 210000000013, 'Empresa Sin Certificado', 1); INSERT INTO Sobre VALUES (2, 5, 'AS', '2026-01-01 00:00:00', 0, 5002, 'T2', NULL);");
         cfe.Run("consultarsobrespendientes");
         Assert.Equal(0, cfe.ExitCode);
         Assert.Equal("1|AE|1\n2|BE|0\n3|FS|0\n11|CE|0\n12|FS|0", cfe.Sql("SELECT FECabId, FECabEstadoFactura, FECabAptaResumen FROM FEFactura WHERE SobreId IS NOT NULL ORDER BY FECabId"));
         Assert.Equal("2|E01|previa\n2|E05|Fecha fuera de plazo", cfe.Sql("SELECT FECabId, FERechazoMotivo, FERechazoGlosa FROM FacturaElectronicaMotivoDeRech ORDER BY FERechazoMotivo"));
         Assert.Equal("1", cfe.Sql("SELECT ResumenPendienteGenerar FROM ResumenPendiente"));
         // Envelopes 1 and 2 are marked done. Envelope 3 stores its reply, which counts no CFE,
         // but stays unmarked. Envelope 4 keeps its earlier mark and reply.
         Assert.Equal("1\n1\n0\n1\n0", cfe.Sql("SELECT SobreConsultaRealizada FROM Sobre ORDER BY SobreId"));
         Assert.StartsWith("Respuesta invocar WS : ", cfe.Sql("SELECT SobreConsultaRespuestaDGI FROM Sobre WHERE SobreId = 5"));
         Assert.Contains("<NroCFE>2</NroCFE><Estado>BE</Estado>", cfe.Sql("SELECT SobreConsultaRespuestaDGI FROM Sobre WHERE SobreId = 1"));
         Assert.Contains("<CantenSobre>1</CantenSobre>", cfe.Sql("SELECT SobreConsultaRespuestaDGI FROM Sobre WHERE SobreId = 2"));
         Assert.Contains("<CantenSobre>0</CantenSobre></Caratula></ACKCFE>", cfe.Sql("SELECT SobreConsultaRespuestaDGI FROM Sobre WHERE SobreId = 3"));
         Assert.Equal("anterior", cfe.Sql("SELECT SobreConsultaRespuestaDGI FROM Sobre WHERE SobreId = 4"));
      }

      [Fact]
      public void AReplyNotSignedByTheNamedCertificateChangesNoCfe( )
      {
         // With the company's own certificate named, the reply's signature check fails, because
         // the service signs with the other certificate.
         cfe.Sql("UPDATE Parametro SET ParametroValor = 'CFE Empresa Prueba' WHERE ParametroId = 'CNCertName';");
         cfe.Run("consultarsobrespendientes");
         Assert.Equal("FS\nFS\nFS\nFS\nFS", cfe.Sql("SELECT FECabEstadoFactura FROM FEFactura WHERE SobreId IS NOT NULL ORDER BY FECabId"));
         // Only four envelopes exist in this test, and the fourth keeps the mark it was loaded
         // with.
         Assert.Equal("0\n0\n0\n1", cfe.Sql("SELECT SobreConsultaRealizada FROM Sobre ORDER BY SobreId"));
         Assert.StartsWith("Respuesta invocar WS : ", cfe.Sql("SELECT SobreConsultaRespuestaDGI FROM Sobre WHERE SobreId = 1"));
         Assert.Equal("", cfe.Sql("SELECT * FROM FacturaElectronicaMotivoDeRech"));
      }
   }
}
