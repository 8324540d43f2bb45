/*
 * Turns a DateTime into ISO-style text that carries the machine's UTC offset, using the same steps
 * of storing, formatting and returning as the date-only formatter.
 */
using System;
using System.Globalization;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes a local date and time as yyyy-MM-ddTHH:mm:ss with the local offset, for example
   /// 2024-05-02T10:15:00-03:00.
   /// </summary>
   public class prcfechahoraastring : GXProcedure
   {
      public prcfechahoraastring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_FechaHora ,
                           out string aP1_Texto )
      {
         this.AV8FechaHora = aP0_FechaHora;
         executePrivate();
         aP1_Texto=this.AV9Texto;
      }

      private void executePrivate( )
      {
         // SpecifyKind relabels the value as local without shifting its clock, so a UTC-kind input
         // keeps its hours but gets the local offset; zzz writes that offset as +hh:mm or -hh:mm
         // for the given instant.
         AV9Texto = new DateTimeOffset(DateTime.SpecifyKind(AV8FechaHora, DateTimeKind.Local)).ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture);
      }

      private DateTime AV8FechaHora ;
      private string AV9Texto ;
   }

}
