/*
 * Decides whether a total exceeds a limit built from two stored values. One is the TOPE_UI
 * parameter read through prcgetparm. The other is the UIValor of the ValorUI row with the latest
 * UIFecha on or before the issue date. execute stores the inputs and calls initialize, which
 * creates the cursor buffer and provider, and then calls executePrivate, which does the lookup and
 * the comparison. prcverificaui__default holds the single SELECT and copies its one column into
 * that buffer.
 */
using System;
using System.Globalization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Tells whether a total in pesos is above the limit for e-tickets: the TOPE_UI parameter (a
   /// number of indexed units) times the value of the unit in force on the date given.
   /// </summary>
   public class prcverificaui : GXProcedure
   {
      public prcverificaui( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( DateTime aP0_FchEmis ,
                           decimal aP1_Total ,
                           out bool aP2_Supera )
      {
         this.AV8FchEmis = aP0_FchEmis;
         this.AV9Total = aP1_Total;
         this.AV10Supera = false ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // one-element array that cursor 0 fills.
         initialize();
         executePrivate();
         aP2_Supera=this.AV10Supera;
      }

      private void executePrivate( )
      {
         new prcgetparm(context ).execute(  "TOPE_UI", out  AV11TopeUI) ;
         // This stays 0 when no unit value is dated on or before the issue date. The limit is then
         // 0, so any positive total exceeds it.
         AV12ValorUI = 0;
         /* Using cursor P00D82 */
         pr_default.execute(0, new Object[] {AV8FchEmis});
         // Status 101 means no row matched. Only the first row is taken, which the DESC order
         // makes the latest date not after the issue date.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV12ValorUI = P00D82_A306UIValor[0];
         }
         pr_default.close(0);
         // An empty parameter counts as 0. Example: TOPE_UI "5000" and UIValor 5.5 give a limit of
         // 27500, so a total of 27500 gives false and 27500.01 gives true. The parameter is parsed
         // with the invariant culture, so its decimal mark must be a point.
         AV10Supera = ( AV9Total > decimal.Parse(String.IsNullOrEmpty(AV11TopeUI) ? "0" : AV11TopeUI, CultureInfo.InvariantCulture) * AV12ValorUI );
      }

      public override void initialize( )
      {
         AV11TopeUI = "";
         P00D82_A306UIValor = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new prcverificaui__default(),
            new Object[][] {
                new Object[] {
               P00D82_A306UIValor
               }
            }
         );
      }

      private decimal AV9Total ;
      private decimal AV12ValorUI ;
      private string AV11TopeUI ;
      private DateTime AV8FchEmis ;
      private bool AV10Supera ;
      private decimal[] P00D82_A306UIValor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prcverificaui__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The static field keeps the definitions after the first call, so they are built once and
         // shared by every instance.
         if ( def == null )
         {
            Object[] prmP00D82;
            prmP00D82 = new Object[] {
            new ParDef("AV8FchEmis",GXType.Date,8,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00D82", "SELECT [UIValor] FROM [ValorUI] WHERE [UIFecha] <= @AV8FchEmis ORDER BY [UIFecha] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00D82,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  return;
         }
      }

   }

}
