/*
 * Reads from IVATasa the rate value of one rate kind in force on a given date. The constructor
 * fixes the kind per instance: the public one uses "BAS", and the protected one lets a subclass
 * pick another kind. execute resets the result to 0, rebuilds the data-store provider around
 * P00DA2_A309IVATasaValor and runs one query ordered by start date, newest first. Only the first
 * row is read, so the latest rate starting on or before the date wins, and 0 is kept when no rate
 * had started yet.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives the basic VAT rate (IVATasa of kind "BAS") in force on the date given; 0 when none.
   /// The minimum rate is read the same way, with kind "MIN".
   /// </summary>
   public class prcgetivatasabasica : GXProcedure
   {
      public prcgetivatasabasica( IGxContext context ) : this(context, "BAS")
      {
      }

      protected prcgetivatasabasica( IGxContext context ,
                                     string aP0_IVATasaTipo )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
         // Stored here rather than in execute, so every call on this instance uses the same kind.
         AV10IVATasaTipo = aP0_IVATasaTipo;
      }

      public void execute( DateTime aP0_Fecha ,
                           out decimal aP1_Tasa )
      {
         this.AV8Fecha = aP0_Fecha;
         this.AV9Tasa = 0 ;
         initialize();
         executePrivate();
         aP1_Tasa=this.AV9Tasa;
      }

      private void executePrivate( )
      {
         /* Using cursor P00DA2 */
         pr_default.execute(0, new Object[] {AV10IVATasaTipo, AV8Fecha});
         if ( pr_default.getStatus(0) != 101 )
         {
            // Example: rows of the kind starting on days D1 and D2, with D1 < D2 <= Fecha, give
            // the value of D2; with Fecha < D1 no row comes back and 0 stays.
            AV9Tasa = P00DA2_A309IVATasaValor[0];
         }
         pr_default.close(0);
      }

      public override void initialize( )
      {
         P00DA2_A309IVATasaValor = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new prcgetivatasabasica__default(),
            new Object[][] {
                new Object[] {
               P00DA2_A309IVATasaValor
               }
            }
         );
      }

      private decimal AV9Tasa ;
      private string AV10IVATasaTipo ;
      private DateTime AV8Fecha ;
      private decimal[] P00DA2_A309IVATasaValor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prcgetivatasabasica__default : DataStoreHelperBase, IDataStoreHelper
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
         if ( def == null )
         {
            Object[] prmP00DA2;
            prmP00DA2 = new Object[] {
            new ParDef("IVATasaTipo",GXType.Char,3,0) ,
            new ParDef("AV8Fecha",GXType.Date,8,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00DA2", "SELECT [IVATasaValor] FROM [IVATasa] WHERE [IVATasaTipo] = @IVATasaTipo and [IVATasaDesde] <= @AV8Fecha ORDER BY [IVATasaDesde] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DA2,1, GxCacheFrequency.OFF ,false,true )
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
