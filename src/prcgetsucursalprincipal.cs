/*
 * Returns the DGI branch code stored on one Empresa row as a 16-bit integer. execute sets the
 * output to 0, lets initialize wire a new provider to the one-element array
 * P00D42_A304EmpresaCdgDGISucur, and runs the select by company id. That select is defined in
 * prcgetsucursalprincipal__default, whose getResults fills the array before executePrivate reads
 * it. A missing company and a stored code of 0 give the same result.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives the DGI code of the company's main branch; 0 for an unknown company.
   /// </summary>
   public class prcgetsucursalprincipal : GXProcedure
   {
      public prcgetsucursalprincipal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           out short aP1_CodSuc )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         // Zeroed on each call, because the field outlives a single execute and a missing row must
         // not return a previous code.
         this.AV9CodSuc = 0 ;
         initialize();
         executePrivate();
         aP1_CodSuc=this.AV9CodSuc;
      }

      private void executePrivate( )
      {
         /* Using cursor P00D42 */
         pr_default.execute(0, new Object[] {AV8EmpresaId});
         // 101 is treated as the no-row status, leaving the 0 default in place.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV9CodSuc = P00D42_A304EmpresaCdgDGISucur[0];
         }
         pr_default.close(0);
      }

      public override void initialize( )
      {
         // The provider fills this exact array, so the array must exist before the provider is
         // built, and it is read only after the cursor has run.
         P00D42_A304EmpresaCdgDGISucur = new short[1] ;
         pr_default = new DataStoreProvider(context, new prcgetsucursalprincipal__default(),
            new Object[][] {
                new Object[] {
               P00D42_A304EmpresaCdgDGISucur
               }
            }
         );
      }

      private long AV8EmpresaId ;
      private short AV9CodSuc ;
      private short[] P00D42_A304EmpresaCdgDGISucur ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prcgetsucursalprincipal__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00D42;
            prmP00D42 = new Object[] {
            new ParDef("AV8EmpresaId",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00D42", "SELECT [EmpresaCdgDGISucur] FROM [Empresa] WHERE [EmpresaId] = @AV8EmpresaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00D42,1, GxCacheFrequency.OFF ,false,true )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

   }

}
