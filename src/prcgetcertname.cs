/*
 * Looks up one Empresa row by id and returns its certificate name column with the surrounding
 * spaces removed. execute resets the output, calls initialize to build a fresh data-store provider
 * whose result buffer is P00D22_A302EmpresaCertName, and then runs the single select. The helper
 * prcgetcertname__default defines that query, and its getResults copies the fetched column into
 * element 0 of that same buffer, which executePrivate then reads. A missing company and a stored
 * blank name both yield an empty string.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives the name of the company's signing certificate, trimmed; "" for an unknown company.
   /// </summary>
   public class prcgetcertname : GXProcedure
   {
      public prcgetcertname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           out string aP1_CertName )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         // Reset before each run so that a missing row yields "" rather than the name from the
         // previous call.
         this.AV9CertName = "" ;
         initialize();
         executePrivate();
         aP1_CertName=this.AV9CertName;
      }

      private void executePrivate( )
      {
         /* Using cursor P00D22 */
         pr_default.execute(0, new Object[] {AV8EmpresaId});
         // Status 101 is treated as no matching row, so the buffer is not read and the empty
         // default stands.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV9CertName = StringUtil.Trim( P00D22_A302EmpresaCertName[0]);
         }
         pr_default.close(0);
      }

      public override void initialize( )
      {
         P00D22_A302EmpresaCertName = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new prcgetcertname__default(),
            new Object[][] {
                new Object[] {
               P00D22_A302EmpresaCertName
               }
            }
         );
      }

      private long AV8EmpresaId ;
      private string AV9CertName ;
      private string[] P00D22_A302EmpresaCertName ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prcgetcertname__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static and filled on first use, so all helper instances share one cursor definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00D22;
            prmP00D22 = new Object[] {
            new ParDef("AV8EmpresaId",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00D22", "SELECT [EmpresaCertName] FROM [Empresa] WHERE [EmpresaId] = @AV8EmpresaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00D22,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }

   }

}
