/*
 * Runs one UPDATE that sets a used number's state, keyed by company, CFE type, series and number,
 * then marks CAEUtilizado as changed in the data store's smart cache. execute copies its
 * parameters into fields, builds the data store provider in initialize and then runs the update;
 * nothing is read back.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Voids a number taken from an authorized range: its CAEUtilizado row gets state "A". The
   /// date it was taken on stays, so the summary of that day reports it as voided; the number is
   /// never given again. It does not commit: the caller does.
   /// </summary>
   public class prcanularcae : GXProcedure
   {
      public prcanularcae( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           short aP1_TipoCFE ,
                           string aP2_Serie ,
                           int aP3_Nro ,
                           DateTime aP4_FchEmis )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9TipoCFE = aP1_TipoCFE;
         this.AV10Serie = aP2_Serie;
         this.AV11Nro = aP3_Nro;
         this.AV12FchEmis = aP4_FchEmis;
         initialize();
         executePrivate();
      }

      private void executePrivate( )
      {
         /* Using cursor P00D72 */
         pr_default.execute(0, new Object[] {"A", AV8EmpresaId, AV9TipoCFE, AV10Serie, AV11Nro});
         // The values bind in placeholder order, state "A" first and then the four key columns.
         // The cursor is closed right away since an update has nothing to fetch.
         pr_default.close(0);
         // Tells the smart cache that CAEUtilizado changed, so cached results of queries on it are
         // not reused after this write.
         dsDefault.SmartCacheProvider.SetUpdated("CAEUtilizado");
      }

      public override void initialize( )
      {
         // The only cursor is an update, so its buffer list is empty.
         pr_default = new DataStoreProvider(context, new prcanularcae__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV9TipoCFE ;
      private int AV11Nro ;
      private long AV8EmpresaId ;
      private string AV10Serie ;
      private DateTime AV12FchEmis ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prcanularcae__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00D72;
            // Declared in the order of P00D72's placeholders: the SET value, then the WHERE keys.
            prmP00D72 = new Object[] {
            new ParDef("CAEUtilizadoEstado",GXType.Char,1,0) ,
            new ParDef("EmpresaId",GXType.Int64,10,0) ,
            new ParDef("CAETCFE",GXType.Int16,4,0) ,
            new ParDef("CAESerie",GXType.Char,2,0) ,
            new ParDef("CAEUtilizadoNro",GXType.Int32,6,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00D72", "UPDATE [CAEUtilizado] SET [CAEUtilizadoEstado]=@CAEUtilizadoEstado  WHERE [EmpresaId] = @EmpresaId AND [CAETCFE] = @CAETCFE AND [CAESerie] = @CAESerie AND [CAEUtilizadoNro] = @CAEUtilizadoNro", GxErrorMask.GX_NOMASK,prmP00D72)
            };
         }
      }

      /// <summary>
      /// No cursor here returns rows, so there is nothing to map.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
