using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace CFE.Tests
{
   /// <summary>
   /// One database of its own, made from the shipped schema and example data, and the program
   /// run on it as the README starts it (mono CFE.exe PROCEDURE ARGS in the database's folder).
   /// </summary>
   public class Cfe
   {
      public static readonly string Root = FindRoot();
      public static readonly string Hoy = DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00";
      public readonly string Dir = Path.Combine(Path.GetTempPath(), "cfe-" + Guid.NewGuid().ToString("N"));
      public int ExitCode;

      static Cfe( )
      {
         foreach ( string name in new[] { "CFE Empresa Prueba", "DGI Prueba" } )
            Exec(Root, "sh", "stubs/make-test-cert.sh \"" + name + "\"", null);
      }

      public Cfe( params string[] dataFiles )
      {
         Directory.CreateDirectory(Dir);
         Sql(File.ReadAllText(Path.Combine(Root, "src", "schema.sql")));
         Sql(File.ReadAllText(Path.Combine(Root, "src", "ejemplo.sql")));
         foreach ( string f in dataFiles )
            Sql(File.ReadAllText(Path.Combine(Root, "tests", "data", f)));
         Sql("UPDATE Parametro SET ParametroValor = '" + Root + "/src/' WHERE ParametroId = 'DIRECTORIOESQUEMAS';");
      }

      /// <summary>Runs SQL with sqlite3; the rows come back one a line, columns joined by '|'.</summary>
      public string Sql( string sql )
      {
         return Exec(Dir, "sqlite3", "-batch cfe.db", sql).Trim();
      }

      /// <summary>The program's standard output; its last line is what the procedure gave back.</summary>
      public string Run( params string[] args )
      {
         string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CFE.exe");
         return Exec(Dir, "mono", "\"" + exe + "\" " + string.Join(" ", args), null, this).Trim();
      }

      public string Last( string output )
      {
         return output.Split('\n').Last().Trim();
      }

      /// <summary>Copies a stored CFE of company 1, its header and every level, under another id; set changes the copy.</summary>
      public void Copy( long from , long to , string set )
      {
         foreach ( string t in new[] { "FEFactura", "FACABEMITELEFONO", "FACABTOTRETENCPERCEP", "FACABDET", "FACABDETCODITEM", "FACABDETSUBDESC", "FACABDETSUBRECARGO", "FACABDETRETPERC", "FACABSUBTOTINFO", "FACABDRGGLOBAL", "FACABMEDIOSPAGOS", "FACABREFERENCIAS" } )
            Sql("CREATE TEMP TABLE c AS SELECT * FROM " + t + " WHERE FECabId = " + from + "; UPDATE c SET FECabId = " + to + "; INSERT INTO " + t + " SELECT * FROM c;");
         if ( set != null )
            Sql("UPDATE FEFactura SET " + set + " WHERE FECabId = " + to + ";");
      }

      /// <summary>Whether the signed document's XML signature verifies with the named certificate.</summary>
      public static bool Firmado( string xml , string certName )
      {
         XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
         doc.LoadXml(xml);
         SignedXml signed = new SignedXml(doc);
         signed.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
         X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
         store.Open(OpenFlags.ReadOnly);
         X509Certificate2 cert = store.Certificates.Find(X509FindType.FindBySubjectName, certName, false)[0];
         store.Close();
         return signed.CheckSignature(cert.PublicKey.Key);
      }

      public static string Exec( string dir , string file , string args , string input , Cfe run = null )
      {
         ProcessStartInfo psi = new ProcessStartInfo(file, args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
         using ( Process p = Process.Start(psi) )
         {
            p.StandardInput.Write(input ?? "");
            p.StandardInput.Close();
            string err = null;
            p.ErrorDataReceived += (s, e) => err += e.Data;
            p.BeginErrorReadLine();
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            if ( run != null )
               run.ExitCode = p.ExitCode;
            else if ( p.ExitCode != 0 )
               throw new InvalidOperationException(file + " " + args + ": " + err);
            return output;
         }
      }

      private static string FindRoot( )
      {
         string dir = AppDomain.CurrentDomain.BaseDirectory;
         while ( !File.Exists(Path.Combine(dir, "CFE.csproj")) )
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
         return dir;
      }
   }
}
