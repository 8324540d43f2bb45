using System;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Converts an amount to pesos: an amount in UYU, with no currency or with no exchange rate
   /// stays as it is; any other is multiplied by the rate and rounded to 2 decimals.
   /// </summary>
   public class prcconvertirtotal : GXProcedure
   {
      public prcconvertirtotal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( decimal aP0_Monto ,
                           string aP1_TpoMoneda ,
                           decimal aP2_TpoCambio ,
                           out decimal aP3_MontoUYU )
      {
         this.AV8Monto = aP0_Monto;
         this.AV9TpoMoneda = aP1_TpoMoneda;
         this.AV10TpoCambio = aP2_TpoCambio;
         executePrivate();
         aP3_MontoUYU=this.AV11MontoUYU;
      }

      private void executePrivate( )
      {
         if ( String.IsNullOrEmpty(StringUtil.Trim( AV9TpoMoneda)) || ( StringUtil.StrCmp(StringUtil.Trim( AV9TpoMoneda), "UYU") == 0 ) || ( AV10TpoCambio <= 0 ) )
         {
            AV11MontoUYU = AV8Monto;
         }
         else
         {
            AV11MontoUYU = Math.Round(AV8Monto * AV10TpoCambio, 2, MidpointRounding.AwayFromZero);
         }
      }

      private decimal AV8Monto ;
      private string AV9TpoMoneda ;
      private decimal AV10TpoCambio ;
      private decimal AV11MontoUYU ;
   }

}
