using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives the basic VAT rate (IVATasa of kind "MIN") in force on the date given; 0 when none.
   /// </summary>
   public class prcgetivatasaminima : GXProcedure
   {
      public prcgetivatasaminima( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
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
         /* Using cursor P00DB2 */
         pr_default.execute(0, new Object[] {"MIN", AV8Fecha});
         if ( pr_default.getStatus(0) != 101 )
         {
            AV9Tasa = P00DB2_A309IVATasaValor[0];
         }
         pr_default.close(0);
      }

      public override void initialize( )
      {
         P00DB2_A309IVATasaValor = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new prcgetivatasaminima__default(),
            new Object[][] {
                new Object[] {
               P00DB2_A309IVATasaValor
               }
            }
         );
      }

      private decimal AV9Tasa ;
      private DateTime AV8Fecha ;
      private decimal[] P00DB2_A309IVATasaValor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prcgetivatasaminima__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00DB2;
            prmP00DB2 = new Object[] {
            new ParDef("IVATasaTipo",GXType.Char,3,0) ,
            new ParDef("AV8Fecha",GXType.Date,8,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00DB2", "SELECT [IVATasaValor] FROM [IVATasa] WHERE [IVATasaTipo] = @IVATasaTipo and [IVATasaDesde] <= @AV8Fecha ORDER BY [IVATasaDesde] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DB2,1, GxCacheFrequency.OFF ,false,true )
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
