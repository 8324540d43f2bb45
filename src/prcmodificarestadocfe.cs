/*
 * Updates the status column of one FEFactura row, identified by company, creation timestamp and
 * CFE id. When the new status is "AE", a second update also sets the row's summary flag to true.
 * Both are plain UPDATE cursors defined in prcmodificarestadocfe__default, so initialize registers
 * empty result buffers and getResults does nothing. After the updates, the FEFactura table is
 * marked as changed in the data store's smart cache.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Sets the status of one stored CFE; an "AE" (accepted) CFE is also flagged as ready for the
   /// daily summary, as procesarcfe does. It does not commit: the caller does.
   /// </summary>
   public class prcmodificarestadocfe : GXProcedure
   {
      public prcmodificarestadocfe( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           string aP3_Estado )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         this.AV11Estado = aP3_Estado;
         initialize();
         executePrivate();
      }

      private void executePrivate( )
      {
         /* Using cursor P00DC2 */
         pr_default.execute(0, new Object[] {AV11Estado, AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
         // Runs for every status. No result status is read afterwards, so a key that matches no
         // row ends the call the same way as a match.
         pr_default.close(0);
         // Only "AE" sets the flag. Any other status leaves the existing FECabAptaResumen value as
         // it was, so moving a CFE away from "AE" does not clear it.
         if ( StringUtil.StrCmp(AV11Estado, "AE") == 0 )
         {
            /* Using cursor P00DC3 */
            pr_default.execute(1, new Object[] {true, AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
            pr_default.close(1);
         }
         // Runs on every call, whichever updates ran, and marks FEFactura as updated in the data
         // store's smart cache.
         dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
      }

      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new prcmodificarestadocfe__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private long AV8EmpresaId ;
      private long AV10FECabId ;
      private string AV11Estado ;
      private DateTime AV9FEFechaAlta ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prcmodificarestadocfe__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 is the status update and index 1 is the flag update, matching the numbers
         // passed to pr_default.execute.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DC2;
            // FEFechaAlta is bound as a date-time, so the caller's value must equal the stored
            // one, time part included, for the row to match.
            prmP00DC2 = new Object[] {
            new ParDef("FECabEstadoFactura",GXType.Char,2,0) ,
            new ParDef("EmpresaId",GXType.Int64,10,0) ,
            new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
            new ParDef("FECabId",GXType.Int64,10,0)
            };
            Object[] prmP00DC3;
            prmP00DC3 = new Object[] {
            new ParDef("FECabAptaResumen",GXType.Boolean,4,0) ,
            new ParDef("EmpresaId",GXType.Int64,10,0) ,
            new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
            new ParDef("FECabId",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00DC2", "UPDATE [FEFactura] SET [FECabEstadoFactura]=@FECabEstadoFactura  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP00DC2)
               ,new CursorDef("P00DC3", "UPDATE [FEFactura] SET [FECabAptaResumen]=@FECabAptaResumen  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP00DC3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
