/*
 * Turns a DateTime into its calendar date as text and drops the time of day; execute stores the
 * argument, formats it and hands the text back through its out parameter.
 */
using System;
using System.Globalization;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes a date as yyyy-MM-dd.
   /// </summary>
   public class prcfechaastring : GXProcedure
   {
      public prcfechaastring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_Fecha ,
                           out string aP1_Texto )
      {
         this.AV8Fecha = aP0_Fecha;
         executePrivate();
         aP1_Texto=this.AV9Texto;
      }

      private void executePrivate( )
      {
         // Invariant culture keeps Gregorian digits whatever the current culture is.
         AV9Texto = AV8Fecha.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
      }

      private DateTime AV8Fecha ;
      private string AV9Texto ;
   }

}
