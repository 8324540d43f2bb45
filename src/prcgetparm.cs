/*
 * Fetches the value stored for one Parametro key and returns it with the surrounding spaces
 * removed. execute clears the output, has initialize create a new provider around the one-element
 * buffer P00D12_A301ParametroValor, and runs the select. getResults in prcgetparm__default writes
 * the fetched column into that buffer, and executePrivate copies it from there. An unknown key and
 * a blank stored value both come back as an empty string, so callers cannot tell them apart.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives the value of one Parametro row, trimmed; "" when there is no such row.
   /// </summary>
   public class prcgetparm : GXProcedure
   {
      public prcgetparm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_ParametroId ,
                           out string aP1_ParametroValor )
      {
         this.AV8ParametroId = aP0_ParametroId;
         // Cleared on every call so that a failed lookup never returns an earlier result.
         this.AV9ParametroValor = "" ;
         initialize();
         executePrivate();
         aP1_ParametroValor=this.AV9ParametroValor;
      }

      private void executePrivate( )
      {
         /* Using cursor P00D12 */
         pr_default.execute(0, new Object[] {AV8ParametroId});
         // A status of 101 is handled as no row found, and the empty default is returned.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV9ParametroValor = StringUtil.Trim( P00D12_A301ParametroValor[0]);
         }
         pr_default.close(0);
      }

      public override void initialize( )
      {
         P00D12_A301ParametroValor = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new prcgetparm__default(),
            new Object[][] {
                new Object[] {
               P00D12_A301ParametroValor
               }
            }
         );
      }

      private string AV8ParametroId ;
      private string AV9ParametroValor ;
      private string[] P00D12_A301ParametroValor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prcgetparm__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00D12;
            // The key is bound as a varchar of up to 40 characters.
            prmP00D12 = new Object[] {
            new ParDef("AV8ParametroId",GXType.VarChar,40,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00D12", "SELECT [ParametroValor] FROM [Parametro] WHERE [ParametroId] = @AV8ParametroId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00D12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Cursor 0 is the only one; its first column goes into slot 0 of the buffer registered in
      /// initialize.
      /// </summary>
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
