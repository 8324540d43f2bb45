/*
 * Dispatches a command line to one procedure object. The first argument, lower-cased, picks the
 * procedure. The other arguments are parsed as EMPRESA (a long), a date, and a third value whose
 * type depends on the procedure. Results go to standard output and usage or unknown-name messages
 * to standard error. The exit code is 0, 1 or 2.
 */
using System;
using System.Globalization;
namespace GeneXus.Programs {
   /// <summary>
   /// The program's start: runs the procedure named by the first argument with the arguments that
   /// follow, and prints what it gives back. Dates are written yyyy-MM-dd or yyyy-MM-ddTHH:mm:ss.
   /// </summary>
   public static class Program
   {
      public static int Main( string[] args )
      {
         // ToLowerInvariant makes the match case-insensitive. With no arguments, the empty name
         // matches nothing and falls through to the usage check.
         string procedure = (args.Length > 0) ? args[0].ToLowerInvariant() : "";
         // This is tested before the count check, so this procedure runs with any number of
         // trailing arguments, which it ignores.
         if ( procedure == "consultarsobrespendientes" )
         {
            new consultarsobrespendientes().execute();
            return 0;
         }
         if ( args.Length != 4 )
         {
            Console.Error.WriteLine("usage: CFE.exe procesarcfe|facturabdaetckxml|facturabdaefactxml|facturabdaeremxml|facturabdaeresgxml EMPRESA FEFECHAALTA CABID");
            Console.Error.WriteLine("       CFE.exe crearresumenxmldgi EMPRESA FECHA SECUENCIA");
            Console.Error.WriteLine("       CFE.exe consultarsobrespendientes");
            return 2;
         }
         // These parses run before the switch. A bad number, or a date in neither accepted format,
         // throws even for an unknown procedure name, and Main does not catch it.
         long empresa = long.Parse(args[1], CultureInfo.InvariantCulture);
         DateTime fecha = DateTime.ParseExact(args[2], new[] { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
         Sdtcfe_dgi_gub_uyCFEDefType cfe = null;
         switch ( procedure )
         {
            case "procesarcfe":
               string estado;
               new procesarcfe().execute(empresa, fecha, long.Parse(args[3], CultureInfo.InvariantCulture), out estado);
               Console.WriteLine(estado);
               return 0;
            case "crearresumenxmldgi":
               string xml, errormsg;
               bool error;
               // The sequence is parsed as a short: 32767 is accepted and 32768 throws
               // OverflowException.
               new crearresumenxmldgi().execute(empresa, fecha, short.Parse(args[3], CultureInfo.InvariantCulture), out xml, out errormsg, out error);
               Console.WriteLine(error ? errormsg : xml);
               return error ? 1 : 0;
            case "facturabdaetckxml":
               new facturabdaetckxml().execute(empresa, fecha, long.Parse(args[3], CultureInfo.InvariantCulture), out cfe);
               break;
            case "facturabdaefactxml":
               new facturabdaefactxml().execute(empresa, fecha, long.Parse(args[3], CultureInfo.InvariantCulture), out cfe);
               break;
            case "facturabdaeremxml":
               new facturabdaeremxml().execute(empresa, fecha, long.Parse(args[3], CultureInfo.InvariantCulture), out cfe);
               break;
            case "facturabdaeresgxml":
               new facturabdaeresgxml().execute(empresa, fecha, long.Parse(args[3], CultureInfo.InvariantCulture), out cfe);
               break;
            default:
               Console.Error.WriteLine("unknown procedure: " + args[0]);
               return 2;
         }
         Console.WriteLine(cfe.ToXml(false, true, "CFE", "http://cfe.dgi.gub.uy"));
         return 0;
      }
   }
}
