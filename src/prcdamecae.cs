/*
 * Reads the first CAE range that qualifies, advances its last-used number, writes that number back
 * to the range and inserts it into CAEUtilizado, using three cursors of one data store in that
 * order. execute resets every output to an empty value first, so when cursor 0 finds no row those
 * are what the caller gets. On a hit, the row's columns pass from the one-slot cursor buffers into
 * the A fields, and the outputs are taken from those fields. Nro is the newly computed number
 * rather than the one read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Takes the next number of the company's authorized range (CAE) for a CFE type: the range in
   /// force on the date given that still has numbers left, lowest first. The number is recorded in
   /// CAEUtilizado with that date, so the day's summary finds it. With no such range Ok is false,
   /// Serie "" and Nro 0. It does not commit: the caller does.
   /// </summary>
   public class prcdamecae : GXProcedure
   {
      public prcdamecae( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           short aP1_TipoCFE ,
                           DateTime aP2_Fecha ,
                           out DateTime aP3_CAEFA ,
                           out DateTime aP4_CAEFVD ,
                           out int aP5_CAEDNro ,
                           out int aP6_CAEHNro ,
                           out long aP7_CAENA ,
                           out string aP8_Serie ,
                           out int aP9_Nro ,
                           out bool aP10_Ok )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9TipoCFE = aP1_TipoCFE;
         this.AV10Fecha = aP2_Fecha;
         // These defaults reach the caller unchanged when no range qualifies; only the branch that
         // finds a row overwrites them.
         this.AV11CAEFA = DateTime.MinValue ;
         this.AV12CAEFVD = DateTime.MinValue ;
         this.AV13CAEDNro = 0 ;
         this.AV14CAEHNro = 0 ;
         this.AV15CAENA = 0 ;
         this.AV16Serie = "" ;
         this.AV17Nro = 0 ;
         this.AV18Ok = false ;
         initialize();
         executePrivate();
         aP3_CAEFA=this.AV11CAEFA;
         aP4_CAEFVD=this.AV12CAEFVD;
         aP5_CAEDNro=this.AV13CAEDNro;
         aP6_CAEHNro=this.AV14CAEHNro;
         aP7_CAENA=this.AV15CAENA;
         aP8_Serie=this.AV16Serie;
         aP9_Nro=this.AV17Nro;
         aP10_Ok=this.AV18Ok;
      }

      private void executePrivate( )
      {
         /* Using cursor P00D62 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9TipoCFE, AV10Fecha});
         // Status 101 means cursor 0 found no row; otherwise the buffers hold the first range by
         // CAEDNro, then CAESerie.
         if ( pr_default.getStatus(0) != 101 )
         {
            A143CAESerie = P00D62_A143CAESerie[0];
            A144CAEDNro = P00D62_A144CAEDNro[0];
            A145CAEHNro = P00D62_A145CAEHNro[0];
            A146CAENA = P00D62_A146CAENA[0];
            A147CAEFA = P00D62_A147CAEFA[0];
            A148CAEFVD = P00D62_A148CAEFVD[0];
            // Worked case for the step below: range 501 to 1000 with last-used 0 gives Max(1, 501)
            // = 501, and last-used 512 gives 513. The query keeps only ranges whose last-used is
            // below CAEHNro. So last-used 999 gives 1000, and the range is skipped on the next
            // call because 1000 is not below 1000.
            A149CAEUltNro = P00D62_A149CAEUltNro[0];
            // The first number of a range is its start; after that, the one after the last taken.
            A149CAEUltNro = Math.Max(A149CAEUltNro + 1, A144CAEDNro);
            /* Using cursor P00D63 */
            pr_default.execute(1, new Object[] {A149CAEUltNro, AV8EmpresaId, AV9TipoCFE, A143CAESerie, A144CAEDNro});
            // The update just run stores the new number as the range's last-used, keyed by
            // company, type, series and start, so the next call continues after it.
            pr_default.close(1);
            // The company's RUC goes into the CAEUtilizado row's CAERucE column.
            new prcgetruc(context ).execute(  AV8EmpresaId, out  AV19CAERucE) ;
            /* Using cursor P00D64 */
            pr_default.execute(2, new Object[] {AV8EmpresaId, AV9TipoCFE, A143CAESerie, A144CAEDNro, AV19CAERucE, A149CAEUltNro, AV10Fecha, "U"});
            // The inserted row carries the range start, the number taken, the requested date and
            // state "U"; prcanularcae later changes that state to "A" by company, type, series and
            // number.
            pr_default.close(2);
            // Both tables were written, so both are marked changed in the smart cache.
            dsDefault.SmartCacheProvider.SetUpdated("CAE");
            dsDefault.SmartCacheProvider.SetUpdated("CAEUtilizado");
            // Dates, limits and CAENA come from the range row read; Nro is the number just stored.
            AV11CAEFA = A147CAEFA;
            AV12CAEFVD = A148CAEFVD;
            AV13CAEDNro = A144CAEDNro;
            AV14CAEHNro = A145CAEHNro;
            AV15CAENA = A146CAENA;
            AV16Serie = A143CAESerie;
            AV17Nro = A149CAEUltNro;
            AV18Ok = true;
         }
         // Cursor 0 is closed whether or not a row was found.
         pr_default.close(0);
      }

      public override void initialize( )
      {
         // Each array has one slot per column of the single row fetched, and their order in the
         // first inner array below must match the buf indices getResults writes for cursor 0.
         // Cursors 1 and 2 write, so their lists are empty.
         P00D62_A143CAESerie = new string[] {""} ;
         P00D62_A144CAEDNro = new int[1] ;
         P00D62_A145CAEHNro = new int[1] ;
         P00D62_A146CAENA = new long[1] ;
         P00D62_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
         P00D62_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
         P00D62_A149CAEUltNro = new int[1] ;
         pr_default = new DataStoreProvider(context, new prcdamecae__default(),
            new Object[][] {
                new Object[] {
               P00D62_A143CAESerie, P00D62_A144CAEDNro, P00D62_A145CAEHNro, P00D62_A146CAENA, P00D62_A147CAEFA, P00D62_A148CAEFVD, P00D62_A149CAEUltNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV9TipoCFE ;
      private int AV13CAEDNro ;
      private int AV14CAEHNro ;
      private int AV17Nro ;
      private int A144CAEDNro ;
      private int A145CAEHNro ;
      private int A149CAEUltNro ;
      private long AV8EmpresaId ;
      private long AV15CAENA ;
      private long AV19CAERucE ;
      private long A146CAENA ;
      private string AV16Serie ;
      private string A143CAESerie ;
      private DateTime AV10Fecha ;
      private DateTime AV11CAEFA ;
      private DateTime AV12CAEFVD ;
      private DateTime A147CAEFA ;
      private DateTime A148CAEFVD ;
      private bool AV18Ok ;
      private string[] P00D62_A143CAESerie ;
      private int[] P00D62_A144CAEDNro ;
      private int[] P00D62_A145CAEHNro ;
      private long[] P00D62_A146CAENA ;
      private DateTime[] P00D62_A147CAEFA ;
      private DateTime[] P00D62_A148CAEFVD ;
      private int[] P00D62_A149CAEUltNro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prcdamecae__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 reads, 1 updates the range and 2 inserts the used number; executePrivate calls
         // them by these positions.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00D62;
            // @AV10Fecha appears twice in P00D62 but is declared once, as a named parameter.
            prmP00D62 = new Object[] {
            new ParDef("AV8EmpresaId",GXType.Int64,10,0) ,
            new ParDef("AV9TipoCFE",GXType.Int16,4,0) ,
            new ParDef("AV10Fecha",GXType.Date,8,0)
            };
            Object[] prmP00D63;
            prmP00D63 = new Object[] {
            new ParDef("CAEUltNro",GXType.Int32,6,0) ,
            new ParDef("EmpresaId",GXType.Int64,10,0) ,
            new ParDef("CAETCFE",GXType.Int16,4,0) ,
            new ParDef("CAESerie",GXType.Char,2,0) ,
            new ParDef("CAEDNro",GXType.Int32,6,0)
            };
            Object[] prmP00D64;
            // Declared in the INSERT's column order, which is the order executePrivate passes the
            // values in.
            prmP00D64 = new Object[] {
            new ParDef("EmpresaId",GXType.Int64,10,0) ,
            new ParDef("CAETCFE",GXType.Int16,4,0) ,
            new ParDef("CAESerie",GXType.Char,2,0) ,
            new ParDef("CAEDNro",GXType.Int32,6,0) ,
            new ParDef("CAERucE",GXType.Int64,12,0) ,
            new ParDef("CAEUtilizadoNro",GXType.Int32,6,0) ,
            new ParDef("CAEUtilizadoFecha",GXType.Date,8,0) ,
            new ParDef("CAEUtilizadoEstado",GXType.Char,1,0)
            };
            // P00D62 keeps ranges whose CAEFA to CAEFVD span contains the date, ends included, and
            // that have numbers left (CAEUltNro null or below CAEHNro). Ordering by CAEDNro first
            // puts the lowest start first across all series.
            def= new CursorDef[] {
                new CursorDef("P00D62", "SELECT [CAESerie], [CAEDNro], [CAEHNro], [CAENA], [CAEFA], [CAEFVD], [CAEUltNro] FROM [CAE] WHERE [EmpresaId] = @AV8EmpresaId and [CAETCFE] = @AV9TipoCFE and [CAEFA] <= @AV10Fecha and [CAEFVD] >= @AV10Fecha and ([CAEUltNro] IS NULL or [CAEUltNro] < [CAEHNro]) ORDER BY [CAEDNro], [CAESerie] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00D62,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00D63", "UPDATE [CAE] SET [CAEUltNro]=@CAEUltNro  WHERE [EmpresaId] = @EmpresaId AND [CAETCFE] = @CAETCFE AND [CAESerie] = @CAESerie AND [CAEDNro] = @CAEDNro", GxErrorMask.GX_NOMASK,prmP00D63)
               ,new CursorDef("P00D64", "INSERT INTO [CAEUtilizado]([EmpresaId], [CAETCFE], [CAESerie], [CAEDNro], [CAERucE], [CAEUtilizadoNro], [CAEUtilizadoFecha], [CAEUtilizadoEstado]) VALUES(@EmpresaId, @CAETCFE, @CAESerie, @CAEDNro, @CAERucE, @CAEUtilizadoNro, @CAEUtilizadoFecha, @CAEUtilizadoEstado)", GxErrorMask.GX_NOMASK,prmP00D64)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 7 go to buf[0] to buf[6] with no null flags, matching the order
               // initialize passed the P00D62 arrays.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  return;
         }
      }

   }

}
