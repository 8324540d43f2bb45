/*
 * Loads the issuer tax number, CFE type code and issue date of one FEFactura row and checks them
 * in that order, collecting one message per failed check. The issuer number is compared with the
 * company's own number, which comes from a call to prcgetruc. The type code must fall in the
 * ranges listed in executePrivate, and the issue date must be set. Each failure goes through Add,
 * which raises the error flag and appends its text. When no row matches the key, no check runs, so
 * the result is also "" and false.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Checks one stored CFE before it is numbered and signed: an issuer tax number that is
   /// neither 0 nor the company's, a type code that no builder handles, or a missing issue date
   /// is reported. The messages are joined; "" and false when every check holds.
   /// </summary>
   public class prcvalidadatos : GXProcedure
   {
      public prcvalidadatos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out string aP3_FEError ,
                           out bool aP4_Error )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         this.AV11FEError = "" ;
         this.AV12Error = false ;
         initialize();
         executePrivate();
         aP3_FEError=this.AV11FEError;
         aP4_Error=this.AV12Error;
      }

      private void executePrivate( )
      {
         /* Using cursor P00D52 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
         if ( pr_default.getStatus(0) != 101 )
         {
            A14FEEMIRUCEmisor = P00D52_A14FEEMIRUCEmisor[0];
            A4FEIDDocTipoCFE = P00D52_A4FEIDDocTipoCFE[0];
            A7FEIDDocFchEmis = P00D52_A7FEIDDocFchEmis[0];
            // Called only when the CFE row exists. For an unknown company this yields 0, so any
            // non-zero issuer number then fails the next check.
            new prcgetruc(context ).execute(  AV8EmpresaId, out  AV13Ruc) ;
            // An issuer number of 0 is taken as not filled in and skips the comparison; for
            // example, issuer 5 against company 7 fails, while issuer 0 against 7 passes.
            if ( ( A14FEEMIRUCEmisor != 0 ) && ( A14FEEMIRUCEmisor != AV13Ruc ) )
            {
               Add( "RUC Emisor " + A14FEEMIRUCEmisor + " no coincide con el RUC de la empresa " + AV13Ruc) ;
            }
            // Accepted codes are 101-103, 111-113, 201-203, 211-213, 181, 182, 281 and 282; for
            // example, 112 passes, while 104 or 180 is reported.
            if ( ! ( ( ( 101 <= A4FEIDDocTipoCFE ) && ( A4FEIDDocTipoCFE <= 103 ) ) || ( ( 201 <= A4FEIDDocTipoCFE ) && ( A4FEIDDocTipoCFE <= 203 ) ) || ( ( 111 <= A4FEIDDocTipoCFE ) && ( A4FEIDDocTipoCFE <= 113 ) ) || ( ( 211 <= A4FEIDDocTipoCFE ) && ( A4FEIDDocTipoCFE <= 213 ) ) || ( A4FEIDDocTipoCFE == 181 ) || ( A4FEIDDocTipoCFE == 281 ) || ( A4FEIDDocTipoCFE == 182 ) || ( A4FEIDDocTipoCFE == 282 ) ) )
            {
               Add( "Tipo de CFE " + A4FEIDDocTipoCFE + " no valido") ;
            }
            // MinValue is treated as no date; it is also the starting value of the buffer set in
            // initialize.
            if ( DateTime.MinValue == A7FEIDDocFchEmis )
            {
               Add( "Falta la fecha de emision") ;
            }
         }
         pr_default.close(0);
      }

      protected void Add( string mensaje )
      {
         AV12Error = true;
         // Messages are joined with "; " in the order found; for example, a bad type and a missing
         // date give "Tipo de CFE 104 no valido; Falta la fecha de emision".
         AV11FEError = (String.IsNullOrEmpty(AV11FEError) ? "" : AV11FEError + "; ") + mensaje;
      }

      public override void initialize( )
      {
         P00D52_A14FEEMIRUCEmisor = new long[1] ;
         P00D52_A4FEIDDocTipoCFE = new short[1] ;
         P00D52_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         pr_default = new DataStoreProvider(context, new prcvalidadatos__default(),
            new Object[][] {
                new Object[] {
               P00D52_A14FEEMIRUCEmisor, P00D52_A4FEIDDocTipoCFE, P00D52_A7FEIDDocFchEmis
               }
            }
         );
      }

      private short A4FEIDDocTipoCFE ;
      private long AV8EmpresaId ;
      private long AV10FECabId ;
      private long AV13Ruc ;
      private long A14FEEMIRUCEmisor ;
      private string AV11FEError ;
      private DateTime AV9FEFechaAlta ;
      private DateTime A7FEIDDocFchEmis ;
      private bool AV12Error ;
      private long[] P00D52_A14FEEMIRUCEmisor ;
      private short[] P00D52_A4FEIDDocTipoCFE ;
      private DateTime[] P00D52_A7FEIDDocFchEmis ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prcvalidadatos__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00D52;
            prmP00D52 = new Object[] {
            new ParDef("AV8EmpresaId",GXType.Int64,10,0) ,
            new ParDef("AV9FEFechaAlta",GXType.DateTime,8,5) ,
            new ParDef("AV10FECabId",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00D52", "SELECT [FEEMIRUCEmisor], [FEIDDocTipoCFE], [FEIDDocFchEmis] FROM [FEFactura] WHERE [EmpresaId] = @AV8EmpresaId and [FEFechaAlta] = @AV9FEFechaAlta and [FECabId] = @AV10FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00D52,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 3 of the select fill the three buffers in order: issuer number, type
               // code, issue date.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  return;
         }
      }

   }

}
