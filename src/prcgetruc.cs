/*
 * Returns the tax number stored on one Empresa row, read as a 64-bit integer. execute zeroes the
 * output, builds a fresh provider around P00D32_A303EmpresaRUC in initialize and runs one select
 * by company id. prcgetruc__default supplies that query and copies the fetched column into that
 * buffer, which executePrivate then reads. Zero is returned both for an unknown company and for a
 * row whose stored number is 0; prcvalidadatos uses this value when it compares a CFE's issuer
 * number.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives the company's tax number (RUC); 0 for an unknown company.
   /// </summary>
   public class prcgetruc : GXProcedure
   {
      public prcgetruc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           out long aP1_Ruc )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9Ruc = 0 ;
         initialize();
         executePrivate();
         aP1_Ruc=this.AV9Ruc;
      }

      private void executePrivate( )
      {
         /* Using cursor P00D32 */
         pr_default.execute(0, new Object[] {AV8EmpresaId});
         // The buffer is copied out only when the cursor reports a status other than 101, which is
         // taken here as a row found.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV9Ruc = P00D32_A303EmpresaRUC[0];
         }
         pr_default.close(0);
      }

      public override void initialize( )
      {
         P00D32_A303EmpresaRUC = new long[1] ;
         pr_default = new DataStoreProvider(context, new prcgetruc__default(),
            new Object[][] {
                new Object[] {
               P00D32_A303EmpresaRUC
               }
            }
         );
      }

      private long AV8EmpresaId ;
      private long AV9Ruc ;
      private long[] P00D32_A303EmpresaRUC ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prcgetruc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built once on first use and shared by every instance through the static field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00D32;
            prmP00D32 = new Object[] {
            new ParDef("AV8EmpresaId",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00D32", "SELECT [EmpresaRUC] FROM [Empresa] WHERE [EmpresaId] = @AV8EmpresaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00D32,1, GxCacheFrequency.OFF ,false,true )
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
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
