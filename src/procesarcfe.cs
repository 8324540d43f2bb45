/*
 * Processes one row of the FEFactura table, chosen by company, registration date and id, and
 * writes the outcome back to that row. It locks the row and checks the issuer RUC and the data. It
 * then builds an SDT through a builder picked by the type code and takes a CAE range number. The
 * XML is signed with a machine-store certificate and checked against a schema, and state, error,
 * CAE fields and signed XML are written in one UPDATE. execute and executeUdp run on the caller's
 * thread and return the final state code; executeSubmit queues the work on a pool thread.
 * initialize must run before executePrivate, and cleanup commits and closes.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Generated procedure class; all working values live in instance fields, so one instance must
   /// not run two executions at the same time.
   /// </summary>
   public class procesarcfe : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, and sets IsMain
      /// so cleanup also closes the connections it opened.
      /// </summary>
      public procesarcfe( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context and its connections and transaction;
      /// IsMain is false, so cleanup commits but leaves the connections open for the caller.
      /// </summary>
      public procesarcfe( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty here; nothing is held that needs releasing beyond what cleanup does.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: copies the three key values into fields, resets the state output, runs
      /// the whole process and returns the final state code in aP3.
      /// </summary>
      public void execute( long aP0_empresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out string aP3_FECabEstadoFactura )
      {
         this.AV8empresaId = aP0_empresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         // The state output starts empty; it receives A103FECabEstadoFactura at the end of the
         // loop, so it stays empty when the cursor finds no row.
         this.AV32FECabEstadoFactura = "" ;
         // initialize must come before executePrivate: it creates the fetch buffers and
         // pr_default, which the cursor calls use.
         initialize();
         executePrivate();
         aP3_FECabEstadoFactura=this.AV32FECabEstadoFactura;
      }

      /// <summary>
      /// Same flow as execute, but the state code is the return value instead of an out parameter.
      /// </summary>
      public string executeUdp( long aP0_empresaId ,
                                DateTime aP1_FEFechaAlta ,
                                long aP2_FECabId )
      {
         this.AV8empresaId = aP0_empresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         this.AV32FECabEstadoFactura = "" ;
         initialize();
         executePrivate();
         aP3_FECabEstadoFactura=this.AV32FECabEstadoFactura;
         return AV32FECabEstadoFactura ;
      }

      /// <summary>
      /// Asynchronous entry: a fresh instance with its own context gets the parameters, and the
      /// work is queued on the thread pool; the call returns without waiting for it.
      /// </summary>
      public void executeSubmit( long aP0_empresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out string aP3_FECabEstadoFactura )
      {
         procesarcfe objprocesarcfe;
         objprocesarcfe = new procesarcfe();
         objprocesarcfe.AV8empresaId = aP0_empresaId;
         objprocesarcfe.AV9FEFechaAlta = aP1_FEFechaAlta;
         objprocesarcfe.AV10FECabId = aP2_FECabId;
         objprocesarcfe.AV32FECabEstadoFactura = "" ;
         // Copies the submit-related settings of the calling context into the new instance's own
         // context before it runs on another thread.
         objprocesarcfe.context.SetSubmitInitialConfig(context);
         objprocesarcfe.initialize();
         // executePrivateCatch receives the new instance as state and runs executePrivate on it,
         // not on this object.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objprocesarcfe);
         // Assigned from this instance's field, which was never set by a run of this object, not
         // from the queued instance.
         aP3_FECabEstadoFactura=this.AV32FECabEstadoFactura;
      }

      /// <summary>
      /// Worker entry for executeSubmit. The exception is logged to the event log and not
      /// rethrown: nothing waits on the queued item, and an exception left on a pool thread ends
      /// the process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((procesarcfe)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Core routine: fetches the locked row, derives every new column value in the A and n
      /// fields, writes them with one UPDATE, then calls cleanup to commit; the loop body ends with
      /// break, so at most one row is handled.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00072 */
         pr_default.execute(0, new Object[] {AV8empresaId, AV9FEFechaAlta, AV10FECabId});
         // The loop ends when the cursor status is 101; with break at the bottom it runs once for
         // a found row and not at all otherwise.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each column value and its null flag are copied from the one-element fetch buffers
            // into the A and n fields, which later feed the UPDATE parameters.
            A3FECabId = P00072_A3FECabId[0];
            A2FEFechaAlta = P00072_A2FEFechaAlta[0];
            A1EmpresaId = P00072_A1EmpresaId[0];
            A224FECabAptaResumen = P00072_A224FECabAptaResumen[0];
            n224FECabAptaResumen = P00072_n224FECabAptaResumen[0];
            A225FECabSuperaTope = P00072_A225FECabSuperaTope[0];
            n225FECabSuperaTope = P00072_n225FECabSuperaTope[0];
            A4FEIDDocTipoCFE = P00072_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = P00072_n4FEIDDocTipoCFE[0];
            A14FEEMIRUCEmisor = P00072_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P00072_n14FEEMIRUCEmisor[0];
            A103FECabEstadoFactura = P00072_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = P00072_n103FECabEstadoFactura[0];
            A154FEError = P00072_A154FEError[0];
            n154FEError = P00072_n154FEError[0];
            A104FECabFechaResumen = P00072_A104FECabFechaResumen[0];
            n104FECabFechaResumen = P00072_n104FECabFechaResumen[0];
            A5FEIDDocSerie = P00072_A5FEIDDocSerie[0];
            n5FEIDDocSerie = P00072_n5FEIDDocSerie[0];
            A6FEIDDocNro = P00072_A6FEIDDocNro[0];
            n6FEIDDocNro = P00072_n6FEIDDocNro[0];
            A105FECAEDnro = P00072_A105FECAEDnro[0];
            n105FECAEDnro = P00072_n105FECAEDnro[0];
            A106FECAEHnro = P00072_A106FECAEHnro[0];
            n106FECAEHnro = P00072_n106FECAEHnro[0];
            A107FECAENA = P00072_A107FECAENA[0];
            n107FECAENA = P00072_n107FECAENA[0];
            A108FECAEFA = P00072_A108FECAEFA[0];
            n108FECAEFA = P00072_n108FECAEFA[0];
            A109FECAEFVD = P00072_A109FECAEFVD[0];
            n109FECAEFVD = P00072_n109FECAEFVD[0];
            A102FECabTmstFirma = P00072_A102FECabTmstFirma[0];
            n102FECabTmstFirma = P00072_n102FECabTmstFirma[0];
            A42FETOTMntNetoIVAOtra = P00072_A42FETOTMntNetoIVAOtra[0];
            n42FETOTMntNetoIVAOtra = P00072_n42FETOTMntNetoIVAOtra[0];
            A41FETOTMntNetoIVATasaBasica = P00072_A41FETOTMntNetoIVATasaBasica[0];
            n41FETOTMntNetoIVATasaBasica = P00072_n41FETOTMntNetoIVATasaBasica[0];
            A40FETOTMntNetoIvaTasaMin = P00072_A40FETOTMntNetoIvaTasaMin[0];
            n40FETOTMntNetoIvaTasaMin = P00072_n40FETOTMntNetoIvaTasaMin[0];
            A39FETOTMntIVaenSusp = P00072_A39FETOTMntIVaenSusp[0];
            n39FETOTMntIVaenSusp = P00072_n39FETOTMntIVaenSusp[0];
            A38FETOTMntImpuestoPerc = P00072_A38FETOTMntImpuestoPerc[0];
            n38FETOTMntImpuestoPerc = P00072_n38FETOTMntImpuestoPerc[0];
            A37FETOTMntExpoyAsim = P00072_A37FETOTMntExpoyAsim[0];
            n37FETOTMntExpoyAsim = P00072_n37FETOTMntExpoyAsim[0];
            A36FETOTMntNoGrv = P00072_A36FETOTMntNoGrv[0];
            n36FETOTMntNoGrv = P00072_n36FETOTMntNoGrv[0];
            A35FETOTTpoCambio = P00072_A35FETOTTpoCambio[0];
            n35FETOTTpoCambio = P00072_n35FETOTTpoCambio[0];
            A34FETOTTpoMoneda = P00072_A34FETOTTpoMoneda[0];
            n34FETOTTpoMoneda = P00072_n34FETOTTpoMoneda[0];
            A7FEIDDocFchEmis = P00072_A7FEIDDocFchEmis[0];
            n7FEIDDocFchEmis = P00072_n7FEIDDocFchEmis[0];
            A156FEXMLFirmadoSinSobre = P00072_A156FEXMLFirmadoSinSobre[0];
            n156FEXMLFirmadoSinSobre = P00072_n156FEXMLFirmadoSinSobre[0];
            A179FEAdenda = P00072_A179FEAdenda[0];
            n179FEAdenda = P00072_n179FEAdenda[0];
            A209FEXMLFirmadoSinSobreAdenda = P00072_A209FEXMLFirmadoSinSobreAdenda[0];
            n209FEXMLFirmadoSinSobreAdenda = P00072_n209FEXMLFirmadoSinSobreAdenda[0];
            // Both flags are reset to false and not null on every run, so a re-processed row loses
            // earlier values; only the later AE and limit branches set them to true again.
            A224FECabAptaResumen = false;
            n224FECabAptaResumen = false;
            A225FECabSuperaTope = false;
            n225FECabSuperaTope = false;
            // The type code is copied into AV30FEIDDocTipoCFE, which drives builder choice, field
            // copying and CAE voiding below.
            AV30FEIDDocTipoCFE = A4FEIDDocTipoCFE;
            // One server timestamp is taken per run; the same value goes into the signature time
            // in the XML and into FECabTmstFirma, so both match.
            AV24FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
            // Date part of the timestamp, rebuilt from year, month and day; it is used for the CAE
            // lookup and for FECabFechaResumen.
            AV23fechaActual = context.localUtil.YMDToD( DateTimeUtil.Year( AV24FechaHoraActual), DateTimeUtil.Month( AV24FechaHoraActual), DateTimeUtil.Day( AV24FechaHoraActual));
            // The issuer RUC configured for the company, compared next with the RUC stored in the
            // row.
            new GeneXus.Programs.prcgetruc(context ).execute(  AV8empresaId, out  AV20FEEMIRUCEmisor) ;
            // A stored RUC of 0 is filled with the company RUC and marked not null, so the UPDATE
            // writes it; a non-zero RUC is only compared.
            if ( 0 == A14FEEMIRUCEmisor )
            {
               A14FEEMIRUCEmisor = AV20FEEMIRUCEmisor;
               n14FEEMIRUCEmisor = false;
               AV36datosOk = true;
            }
            else
            {
               // On mismatch the row is marked ER with a message and a null summary date; every
               // later branch assigns state, error and summary date again, and AV36datosOk and
               // AV35FEError are reassigned right below.
               if ( A14FEEMIRUCEmisor != AV20FEEMIRUCEmisor )
               {
                  AV35FEError = "No coincide RUC de Factura de entrada con RUC Emisor";
                  AV36datosOk = false;
                  A103FECabEstadoFactura = "ER";
                  n103FECabEstadoFactura = false;
                  A154FEError = AV35FEError;
                  n154FEError = false;
                  A104FECabFechaResumen = DateTime.MinValue;
                  n104FECabFechaResumen = false;
                  // The date is set to MinValue and then the null flag is set, so the UPDATE
                  // writes NULL for FECabFechaResumen.
                  n104FECabFechaResumen = true;
               }
               else
               {
                  AV36datosOk = true;
               }
            }
            // Validation of the stored data for the same key; it returns a message and an error
            // flag.
            new GeneXus.Programs.prcvalidadatos(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV35FEError, out  AV40error) ;
            // From here AV36datosOk only reflects prcvalidadatos, and AV40error starts as false in
            // the success branch, so a later true comes from signing or the schema check.
            AV36datosOk = !AV40error;
            if ( AV36datosOk )
            {
               // Name of the company's certificate, later looked up by S11207 in the local machine
               // store.
               new GeneXus.Programs.prcgetcertname(context ).execute(  AV8empresaId, out  AV37CertName) ;
               // Codes 101–103 and 201–203 use the facturabdaetckxml builder and set AV44eticket,
               // which later enables the total check; for example 102 takes this branch, 112 the
               // next one.
               if ( ( ( 101 <= AV30FEIDDocTipoCFE ) && ( AV30FEIDDocTipoCFE <= 103 ) ) || ( ( 201 <= AV30FEIDDocTipoCFE ) && ( AV30FEIDDocTipoCFE <= 203 ) ) )
               {
                  AV44eticket = true;
                  new GeneXus.Programs.facturabdaetckxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
               }
               else if ( ( ( 111 <= AV30FEIDDocTipoCFE ) && ( AV30FEIDDocTipoCFE <= 113 ) ) || ( ( 211 <= AV30FEIDDocTipoCFE ) && ( AV30FEIDDocTipoCFE <= 213 ) ) )
               {
                  AV45efactura = true;
                  new GeneXus.Programs.facturabdaefactxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
               }
               else if ( ( AV30FEIDDocTipoCFE == 181 ) || ( AV30FEIDDocTipoCFE == 281 ) )
               {
                  AV46eremito = true;
                  new GeneXus.Programs.facturabdaeremxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
               }
               else if ( ( AV30FEIDDocTipoCFE == 182 ) || ( AV30FEIDDocTipoCFE == 282 ) )
               {
                  AV47eresguardo = true;
                  new GeneXus.Programs.facturabdaeresgxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
               }
               // The version attribute comes from the CFEVer parameter and is reused when the root
               // element is rebuilt at 287 and 315.
               new GeneXus.Programs.prcgetparm(context ).execute(  "CFEVer", out  GXt_char3) ;
               AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Version = GXt_char3;
               // Asks for a CAE range for the company and type on today's date with time cleared;
               // it returns the range data, the series and number taken and AV13CAEOK.
               new GeneXus.Programs.prcdamecae(context ).execute(  A1EmpresaId,  A4FEIDDocTipoCFE,  DateTimeUtil.ResetTime( AV23fechaActual), out  AV14CAEFA, out  AV15CAEFVD, out  AV16CAEDNro, out  AV17CAEHNro, out  AV18CAENA, out  AV19FEIDDocSerie, out  AV21FEIDDocNro, out  AV13CAEOK) ;
               // Series and number are written to the row before AV13CAEOK is checked, so the
               // UPDATE stores whatever prcdamecae returned even when no CAE is available.
               A5FEIDDocSerie = AV19FEIDDocSerie;
               n5FEIDDocSerie = false;
               A6FEIDDocNro = AV21FEIDDocNro;
               n6FEIDDocNro = false;
               if ( AV13CAEOK )
               {
                  // Only 101–103, 111–113, 181 and 182 get series, number, signature time and CAE
                  // data copied into their part of the SDT. 201–203, 211–213, 281 and 282 match
                  // none of these branches, so their SDT keeps only what the builder set.
                  if ( ( AV30FEIDDocTipoCFE == 101 ) || ( AV30FEIDDocTipoCFE == 102 ) || ( AV30FEIDDocTipoCFE == 103 ) )
                  {
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV21FEIDDocNro;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV19FEIDDocSerie;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV30FEIDDocTipoCFE;
                     // prcfechahoraastring formats the run timestamp; the result is trimmed
                     // because the output buffer may carry padding.
                     new GeneXus.Programs.prcfechahoraastring(context ).execute(  AV24FechaHoraActual, out  GXt_char3) ;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Tmstfirma = StringUtil.Trim( GXt_char3);
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Caedata.gxTpr_Cae_id = AV18CAENA;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Caedata.gxTpr_Dnro = AV16CAEDNro;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Caedata.gxTpr_Hnro = AV17CAEHNro;
                     // The expiry date is passed with time cleared, then formatted by
                     // prcfechaastring and trimmed.
                     new GeneXus.Programs.prcfechaastring(context ).execute(  DateTimeUtil.ResetTime( AV15CAEFVD), out  GXt_char3) ;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Caedata.gxTpr_Fecvenc = StringUtil.Trim( GXt_char3);
                  }
                  else if ( ( AV30FEIDDocTipoCFE == 111 ) || ( AV30FEIDDocTipoCFE == 112 ) || ( AV30FEIDDocTipoCFE == 113 ) )
                  {
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV21FEIDDocNro;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV19FEIDDocSerie;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV30FEIDDocTipoCFE;
                     new GeneXus.Programs.prcfechahoraastring(context ).execute(  AV24FechaHoraActual, out  GXt_char3) ;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Tmstfirma = StringUtil.Trim( GXt_char3);
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Caedata.gxTpr_Cae_id = AV18CAENA;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Caedata.gxTpr_Dnro = AV16CAEDNro;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Caedata.gxTpr_Hnro = AV17CAEHNro;
                     new GeneXus.Programs.prcfechaastring(context ).execute(  DateTimeUtil.ResetTime( AV15CAEFVD), out  GXt_char3) ;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Caedata.gxTpr_Fecvenc = StringUtil.Trim( GXt_char3);
                  }
                  else if ( AV30FEIDDocTipoCFE == 181 )
                  {
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV21FEIDDocNro;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV19FEIDDocSerie;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV30FEIDDocTipoCFE;
                     new GeneXus.Programs.prcfechahoraastring(context ).execute(  AV24FechaHoraActual, out  GXt_char3) ;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Tmstfirma = StringUtil.Trim( GXt_char3);
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Caedata.gxTpr_Cae_id = AV18CAENA;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Caedata.gxTpr_Dnro = AV16CAEDNro;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Caedata.gxTpr_Hnro = AV17CAEHNro;
                     new GeneXus.Programs.prcfechaastring(context ).execute(  DateTimeUtil.ResetTime( AV15CAEFVD), out  GXt_char3) ;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Caedata.gxTpr_Fecvenc = StringUtil.Trim( GXt_char3);
                  }
                  else if ( AV30FEIDDocTipoCFE == 182 )
                  {
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV21FEIDDocNro;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV19FEIDDocSerie;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV30FEIDDocTipoCFE;
                     new GeneXus.Programs.prcfechahoraastring(context ).execute(  AV24FechaHoraActual, out  GXt_char3) ;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Tmstfirma = StringUtil.Trim( GXt_char3);
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Caedata.gxTpr_Cae_id = AV18CAENA;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Caedata.gxTpr_Dnro = AV16CAEDNro;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Caedata.gxTpr_Hnro = AV17CAEHNro;
                     new GeneXus.Programs.prcfechaastring(context ).execute(  DateTimeUtil.ResetTime( AV15CAEFVD), out  GXt_char3) ;
                     AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Caedata.gxTpr_Fecvenc = StringUtil.Trim( GXt_char3);
                  }
                  // Serializes the SDT with root CFE and the CFE namespace; the result is then
                  // unwrapped so the root can be rebuilt.
                  AV38Xml = AV22cfe_dgi_gub_uyCFEDefType.ToXml(false, true, "CFE", "http://cfe.dgi.gub.uy");
                  // Two Read calls move past the document start and the root opening; ReadRawXML
                  // then returns the raw XML at that position, which becomes the body of the new
                  // root.
                  AV26xmlreader.OpenFromString(AV38Xml);
                  AV26xmlreader.Read();
                  AV26xmlreader.Read();
                  AV51xmlSinCFE = AV26xmlreader.ReadRawXML();
                  // Rebuilds the root as a CFE element carrying only the version attribute,
                  // without the namespace, and this string is what S11207 signs. For example,
                  // version 1.0 gives a root opening of CFE version="1.0".
                  this.AV38Xml = "<CFE version=\"" + StringUtil.Trim( AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Version)+"\">"+AV51xmlSinCFE+"</CFE>";
                  // Signing sets AV28XMLFirmado, or on failure sets AV35FEError and AV40error; it
                  // does not throw.
                  S11207( ) ;
                  // If returnInSub is set, the cursor is closed and cleanup commits and exits
                  // before the row UPDATE, so none of the values derived above are written.
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  if ( ! AV40error )
                  {
                     // CAE data are copied to the row before the schema check, so they stay in the
                     // UPDATE even when the check fails and the number is voided in the else
                     // branch.
                     A105FECAEDnro = AV16CAEDNro;
                     n105FECAEDnro = false;
                     A106FECAEHnro = AV17CAEHNro;
                     n106FECAEHnro = false;
                     A107FECAENA = AV18CAENA;
                     n107FECAENA = false;
                     A108FECAEFA = AV14CAEFA;
                     n108FECAEFA = false;
                     A109FECAEFVD = AV15CAEFVD;
                     n109FECAEFVD = false;
                     new GeneXus.Programs.prcgetparm(context ).execute(  "DIRECTORIOESQUEMAS", out  AV31archivoDelEsquema) ;
                     new GeneXus.Programs.prcgetparm(context ).execute(  "NAMESPACECFE", out  AV33nameSpace) ;
                     // The file name is appended without a separator, so the parameter must end
                     // with one. For example, a value of esquemas/ gives esquemas/CFEDGI.xsd.
                     AV31archivoDelEsquema = StringUtil.Trim( AV31archivoDelEsquema) + "CFEDGI.xsd";
                     // The signed XML is opened the same way as at 283; the first ReadRawXML gives
                     // the body and the second the signature.
                     AV26xmlreader.OpenFromString(AV28XMLFirmado);
                     AV26xmlreader.Read();
                     AV26xmlreader.Read();
                     AV48XmlFirmadoSinCFE = AV26xmlreader.ReadRawXML();
                     AV52signature = AV26xmlreader.ReadRawXML();
                     // Builds the text checked against the schema: a CFE root with the namespace
                     // and version, followed by body and signature. It is checked only and not
                     // stored; the stored XML is AV28XMLFirmado.
                     this.AV50XMLAValidar = "<CFE xmlns=\"http://cfe.dgi.gub.uy\" version=\"" + StringUtil.Trim( AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Version)+"\">"+AV48XmlFirmadoSinCFE+AV52signature+"</CFE>";
                     // Schema check; on failure it replaces AV35FEError and sets AV40error, which
                     // decides the branch below.
                     new GeneXus.Programs.verificarelesquema(context ).execute(  AV31archivoDelEsquema,  AV33nameSpace,  AV50XMLAValidar, out  AV35FEError, out  AV40error) ;
                  }
                  // AV40error here is true if signing failed or the schema check failed; either
                  // one leads to voiding the number.
                  if ( ! AV40error )
                  {
                     // Success: signature time, summary date and state FS are set first; the next
                     // blocks may change the state to AE.
                     A102FECabTmstFirma = AV24FechaHoraActual;
                     n102FECabTmstFirma = false;
                     A104FECabFechaResumen = AV23fechaActual;
                     n104FECabFechaResumen = false;
                     A103FECabEstadoFactura = "FS";
                     n103FECabEstadoFactura = false;
                     if ( AV44eticket )
                     {
                        // Sums the seven amount columns without conversion. For example, NoGrv 100
                        // plus TasaBasica 1000 with the others 0 gives 1100, which is passed with
                        // currency and rate to prcconvertirtotal.
                        AV42totalSinTransformar = A36FETOTMntNoGrv + A37FETOTMntExpoyAsim + A38FETOTMntImpuestoPerc + A39FETOTMntIVaenSusp + A40FETOTMntNetoIvaTasaMin + A41FETOTMntNetoIVATasaBasica + A42FETOTMntNetoIVAOtra;
                        new GeneXus.Programs.prcconvertirtotal(context ).execute(  AV42totalSinTransformar,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  AV43total) ;
                        // prcverificaui compares the converted total for the issue date; when it
                        // does not exceed, the state becomes AE, and when it exceeds, the state
                        // stays FS and FECabSuperaTope is set.
                        new GeneXus.Programs.prcverificaui(context ).execute(  A7FEIDDocFchEmis,  AV43total, out  AV41supera) ;
                        if ( ! AV41supera )
                        {
                           A103FECabEstadoFactura = "AE";
                           n103FECabEstadoFactura = false;
                        }
                        else
                        {
                           A225FECabSuperaTope = true;
                           n225FECabSuperaTope = false;
                        }
                     }
                     // Remito and resguardo types always end in AE on success, whatever the
                     // amounts.
                     if ( AV46eremito || AV47eresguardo )
                     {
                        A103FECabEstadoFactura = "AE";
                        n103FECabEstadoFactura = false;
                     }
                     // The error is cleared to an empty string and then flagged null, so the
                     // UPDATE writes NULL to FEError.
                     A154FEError = "";
                     n154FEError = false;
                     n154FEError = true;
                     A105FECAEDnro = AV16CAEDNro;
                     n105FECAEDnro = false;
                     A106FECAEHnro = AV17CAEHNro;
                     n106FECAEHnro = false;
                     A107FECAENA = AV18CAENA;
                     n107FECAENA = false;
                     A108FECAEFA = AV14CAEFA;
                     n108FECAEFA = false;
                     A109FECAEFVD = AV15CAEFVD;
                     n109FECAEFVD = false;
                  }
                  else
                  {
                     // When validation or signing fails after a range number was taken,
                     // prcanularcae is called with the company, type, series and the number
                     // taken, which is voided. The document is then marked "ER" with the
                     // validation message prefixed.
                     new GeneXus.Programs.prcanularcae(context ).execute(  A1EmpresaId,  AV30FEIDDocTipoCFE,  AV19FEIDDocSerie,  AV21FEIDDocNro,  A7FEIDDocFchEmis) ;
                     // The validation or signing message is kept, signature time and summary date
                     // become NULL and the state becomes ER.
                     A154FEError = AV35FEError;
                     n154FEError = false;
                     A102FECabTmstFirma = DateTime.MinValue;
                     n102FECabTmstFirma = false;
                     n102FECabTmstFirma = true;
                     A103FECabEstadoFactura = "ER";
                     n103FECabEstadoFactura = false;
                     // The 30-character prefix plus the trimmed message is cut to 300 characters,
                     // the width of FEError. For example, a 400-character message keeps its first
                     // 270 characters. Substring is 1-based here.
                     A154FEError = StringUtil.Substring( "no cumple Formato de la DGI : " + StringUtil.Trim( A154FEError), 1, 300);
                     n154FEError = false;
                     A104FECabFechaResumen = DateTime.MinValue;
                     n104FECabFechaResumen = false;
                     n104FECabFechaResumen = true;
                  }
               }
               else
               {
                  // No CAE available: the document is marked ER with a fixed message, and
                  // signature time and summary date are written as NULL.
                  A102FECabTmstFirma = DateTime.MinValue;
                  n102FECabTmstFirma = false;
                  n102FECabTmstFirma = true;
                  A103FECabEstadoFactura = "ER";
                  n103FECabEstadoFactura = false;
                  A154FEError = "no existe CAE disponible";
                  n154FEError = false;
                  A104FECabFechaResumen = DateTime.MinValue;
                  n104FECabFechaResumen = false;
                  n104FECabFechaResumen = true;
               }
               // Runs for both CAE outcomes, so the signed XML column is overwritten with the
               // current AV28XMLFirmado either way.
               A156FEXMLFirmadoSinSobre = AV28XMLFirmado;
               n156FEXMLFirmadoSinSobre = false;
               // Wraps the signed XML and the addendum in a CFE_Adenda element;
               // SecurityElement.Escape turns markup characters into entities, so an addendum of A
               // & B is stored as A &amp; B.
               A209FEXMLFirmadoSinSobreAdenda = "<CFE_Adenda>" + A156FEXMLFirmadoSinSobre+"<Adenda>"+System.Security.SecurityElement.Escape( A179FEAdenda)+"</Adenda></CFE_Adenda>";
               n209FEXMLFirmadoSinSobreAdenda = false;
            }
            else
            {
               // Data validation failed: state ER, the message is prefixed as at 375 but not cut
               // here, and signature time and summary date become NULL.
               A154FEError = AV35FEError;
               n154FEError = false;
               A102FECabTmstFirma = DateTime.MinValue;
               n102FECabTmstFirma = false;
               n102FECabTmstFirma = true;
               A103FECabEstadoFactura = "ER";
               n103FECabEstadoFactura = false;
               A154FEError = "no cumple Formato de la DGI : " + StringUtil.Trim( A154FEError);
               n154FEError = false;
               A104FECabFechaResumen = DateTime.MinValue;
               n104FECabFechaResumen = false;
               n104FECabFechaResumen = true;
            }
            // The state handed back to the caller is the value about to be written to the row.
            AV32FECabEstadoFactura = A103FECabEstadoFactura;
            // Only rows ending in AE are flagged as ready for the summary.
            if ( StringUtil.StrCmp(A103FECabEstadoFactura, "AE") == 0 )
            {
               A224FECabAptaResumen = true;
               n224FECabAptaResumen = false;
            }
            /* Using cursor P00073 */
            pr_default.execute(1, new Object[] {n224FECabAptaResumen, A224FECabAptaResumen, n225FECabSuperaTope, A225FECabSuperaTope, n14FEEMIRUCEmisor, A14FEEMIRUCEmisor, n103FECabEstadoFactura, A103FECabEstadoFactura, n154FEError, A154FEError, n104FECabFechaResumen, A104FECabFechaResumen, n5FEIDDocSerie, A5FEIDDocSerie, n6FEIDDocNro, A6FEIDDocNro, n105FECAEDnro, A105FECAEDnro, n106FECAEHnro, A106FECAEHnro, n107FECAENA, A107FECAENA, n108FECAEFA, A108FECAEFA, n109FECAEFVD, A109FECAEFVD, n102FECabTmstFirma, A102FECabTmstFirma, n156FEXMLFirmadoSinSobre, A156FEXMLFirmadoSinSobre, n209FEXMLFirmadoSinSobreAdenda, A209FEXMLFirmadoSinSobreAdenda, A1EmpresaId, A2FEFechaAlta, A3FECabId});
            pr_default.close(1);
            // Marks FEFactura as changed for the smart cache, so cached reads of that table are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
            /* End optimized UPDATE. */
            break;
         }
         // Reached when no row was found or after the update; cleanup commits the update and
         // releases the lock from cursor 0.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Signs AV38Xml with the certificate found by AV37CertName in the My store of LocalMachine
      /// and includes the base64 certificate in the signature. Any exception is caught: the signed
      /// XML is cleared, AV40error is set, and AV35FEError holds the exception message with the
      /// whole input XML appended, which can later be cut to 300 characters.
      /// </summary>
      protected void S11207( )
      {
         /* 'XMLFIRMARSINSOBRE' Routine */
         try
         {
            AV27CryptoUtils.gxTpr_Includebase64cert = true;
            AV28XMLFirmado = AV27CryptoUtils.signxml1(AV38Xml,  "CFE",  AV27CryptoUtils.findcertificate1(AV37CertName,  "My",  "LocalMachine",  false),  false) ;
         }
         catch ( Exception e )
         {
            AV28XMLFirmado = "";
            AV35FEError = e.Message;
            AV35FEError = "Error: " + AV35FEError + " CFE DE Entrada : " + AV38Xml;
            AV40error = true;
         }
      }

      /// <summary>
      /// Commits every data store under the name procesarCFE, closes connections only for a
      /// standalone instance, then calls exitApplication. It runs on every exit path of
      /// executePrivate.
      /// </summary>
      public void cleanup( )
      {
         base.context.CommitDataStores("procesarCFE");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty because the two cursors are closed explicitly in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field and builds the provider; it is called once per execution by each entry
      /// point, so field values from an earlier run on the same instance are discarded.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each fetch buffer is a one-element array, because cursor 0 delivers one row at a time
         // into index 0.
         P00072_A3FECabId = new long[1] ;
         P00072_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00072_A1EmpresaId = new long[1] ;
         P00072_A224FECabAptaResumen = new bool[] {false} ;
         P00072_n224FECabAptaResumen = new bool[] {false} ;
         P00072_A225FECabSuperaTope = new bool[] {false} ;
         P00072_n225FECabSuperaTope = new bool[] {false} ;
         P00072_A4FEIDDocTipoCFE = new short[1] ;
         P00072_n4FEIDDocTipoCFE = new bool[] {false} ;
         P00072_A14FEEMIRUCEmisor = new long[1] ;
         P00072_n14FEEMIRUCEmisor = new bool[] {false} ;
         P00072_A103FECabEstadoFactura = new string[] {""} ;
         P00072_n103FECabEstadoFactura = new bool[] {false} ;
         P00072_A154FEError = new string[] {""} ;
         P00072_n154FEError = new bool[] {false} ;
         P00072_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
         P00072_n104FECabFechaResumen = new bool[] {false} ;
         P00072_A5FEIDDocSerie = new string[] {""} ;
         P00072_n5FEIDDocSerie = new bool[] {false} ;
         P00072_A6FEIDDocNro = new int[1] ;
         P00072_n6FEIDDocNro = new bool[] {false} ;
         P00072_A105FECAEDnro = new int[1] ;
         P00072_n105FECAEDnro = new bool[] {false} ;
         P00072_A106FECAEHnro = new int[1] ;
         P00072_n106FECAEHnro = new bool[] {false} ;
         P00072_A107FECAENA = new long[1] ;
         P00072_n107FECAENA = new bool[] {false} ;
         P00072_A108FECAEFA = new DateTime[] {DateTime.MinValue} ;
         P00072_n108FECAEFA = new bool[] {false} ;
         P00072_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
         P00072_n109FECAEFVD = new bool[] {false} ;
         P00072_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
         P00072_n102FECabTmstFirma = new bool[] {false} ;
         P00072_A42FETOTMntNetoIVAOtra = new decimal[1] ;
         P00072_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
         P00072_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         P00072_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         P00072_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         P00072_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         P00072_A39FETOTMntIVaenSusp = new decimal[1] ;
         P00072_n39FETOTMntIVaenSusp = new bool[] {false} ;
         P00072_A38FETOTMntImpuestoPerc = new decimal[1] ;
         P00072_n38FETOTMntImpuestoPerc = new bool[] {false} ;
         P00072_A37FETOTMntExpoyAsim = new decimal[1] ;
         P00072_n37FETOTMntExpoyAsim = new bool[] {false} ;
         P00072_A36FETOTMntNoGrv = new decimal[1] ;
         P00072_n36FETOTMntNoGrv = new bool[] {false} ;
         P00072_A35FETOTTpoCambio = new decimal[1] ;
         P00072_n35FETOTTpoCambio = new bool[] {false} ;
         P00072_A34FETOTTpoMoneda = new string[] {""} ;
         P00072_n34FETOTTpoMoneda = new bool[] {false} ;
         P00072_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00072_n7FEIDDocFchEmis = new bool[] {false} ;
         P00072_A156FEXMLFirmadoSinSobre = new string[] {""} ;
         P00072_n156FEXMLFirmadoSinSobre = new bool[] {false} ;
         P00072_A179FEAdenda = new string[] {""} ;
         P00072_n179FEAdenda = new bool[] {false} ;
         P00072_A209FEXMLFirmadoSinSobreAdenda = new string[] {""} ;
         P00072_n209FEXMLFirmadoSinSobreAdenda = new bool[] {false} ;
         A2FEFechaAlta = DateTime.MinValue;
         A103FECabEstadoFactura = "";
         A154FEError = "";
         A104FECabFechaResumen = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A108FECAEFA = DateTime.MinValue;
         A109FECAEFVD = DateTime.MinValue;
         A102FECabTmstFirma = DateTime.MinValue;
         A34FETOTTpoMoneda = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A156FEXMLFirmadoSinSobre = "";
         A179FEAdenda = "";
         A209FEXMLFirmadoSinSobreAdenda = "";
         AV24FechaHoraActual = DateTime.MinValue;
         AV23fechaActual = DateTime.MinValue;
         AV35FEError = "";
         AV37CertName = "";
         // Fresh SDT per run, so content from a builder in an earlier run does not carry over.
         AV22cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context);
         AV14CAEFA = DateTime.MinValue;
         AV15CAEFVD = DateTime.MinValue;
         AV19FEIDDocSerie = "";
         AV38Xml = "";
         // The reader resolves paths against the application's physical path; it is reopened from
         // strings at 283 and 310.
         AV26xmlreader = new GXXMLReader(context.GetPhysicalPath());
         AV51xmlSinCFE = "";
         AV31archivoDelEsquema = "";
         AV33nameSpace = "";
         GXt_char3 = "";
         AV28XMLFirmado = "";
         AV48XmlFirmadoSinCFE = "";
         AV52signature = "";
         AV50XMLAValidar = "";
         AV27CryptoUtils = new SdtCryptoUtils(context);
         // The outer array has one entry per cursor. Entry 0 lists the fetch buffers in the exact
         // order getResults fills buf[0] to buf[58]; entry 1 is empty because the UPDATE returns
         // nothing.
         pr_default = new DataStoreProvider(context, new procesarcfe__default(),
            new Object[][] {
                new Object[] {
               P00072_A3FECabId, P00072_A2FEFechaAlta, P00072_A1EmpresaId, P00072_A224FECabAptaResumen, P00072_n224FECabAptaResumen, P00072_A225FECabSuperaTope, P00072_n225FECabSuperaTope, P00072_A4FEIDDocTipoCFE, P00072_n4FEIDDocTipoCFE, P00072_A14FEEMIRUCEmisor,
               P00072_n14FEEMIRUCEmisor, P00072_A103FECabEstadoFactura, P00072_n103FECabEstadoFactura, P00072_A154FEError, P00072_n154FEError, P00072_A104FECabFechaResumen, P00072_n104FECabFechaResumen, P00072_A5FEIDDocSerie, P00072_n5FEIDDocSerie, P00072_A6FEIDDocNro,
               P00072_n6FEIDDocNro, P00072_A105FECAEDnro, P00072_n105FECAEDnro, P00072_A106FECAEHnro, P00072_n106FECAEHnro, P00072_A107FECAENA, P00072_n107FECAENA, P00072_A108FECAEFA, P00072_n108FECAEFA, P00072_A109FECAEFVD,
               P00072_n109FECAEFVD, P00072_A102FECabTmstFirma, P00072_n102FECabTmstFirma, P00072_A42FETOTMntNetoIVAOtra, P00072_n42FETOTMntNetoIVAOtra, P00072_A41FETOTMntNetoIVATasaBasica, P00072_n41FETOTMntNetoIVATasaBasica, P00072_A40FETOTMntNetoIvaTasaMin, P00072_n40FETOTMntNetoIvaTasaMin, P00072_A39FETOTMntIVaenSusp,
               P00072_n39FETOTMntIVaenSusp, P00072_A38FETOTMntImpuestoPerc, P00072_n38FETOTMntImpuestoPerc, P00072_A37FETOTMntExpoyAsim, P00072_n37FETOTMntExpoyAsim, P00072_A36FETOTMntNoGrv, P00072_n36FETOTMntNoGrv, P00072_A35FETOTTpoCambio, P00072_n35FETOTTpoCambio, P00072_A34FETOTTpoMoneda,
               P00072_n34FETOTTpoMoneda, P00072_A7FEIDDocFchEmis, P00072_n7FEIDDocFchEmis, P00072_A156FEXMLFirmadoSinSobre, P00072_n156FEXMLFirmadoSinSobre, P00072_A179FEAdenda, P00072_n179FEAdenda, P00072_A209FEXMLFirmadoSinSobreAdenda, P00072_n209FEXMLFirmadoSinSobreAdenda
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The type code read from the row; used for the CAE lookup and as the row's value.
      /// </summary>
      private short A4FEIDDocTipoCFE ;
      /// <summary>
      /// Working copy of the type code that drives all type branches and the voiding call.
      /// </summary>
      private short AV30FEIDDocTipoCFE ;
      private int A6FEIDDocNro ;
      private int A105FECAEDnro ;
      private int A106FECAEHnro ;
      private int AV16CAEDNro ;
      private int AV17CAEHNro ;
      private int AV21FEIDDocNro ;
      private long AV8empresaId ;
      private long AV10FECabId ;
      private long A3FECabId ;
      private long A1EmpresaId ;
      private long A14FEEMIRUCEmisor ;
      private long A107FECAENA ;
      private long AV20FEEMIRUCEmisor ;
      private long AV18CAENA ;
      private decimal A42FETOTMntNetoIVAOtra ;
      private decimal A41FETOTMntNetoIVATasaBasica ;
      private decimal A40FETOTMntNetoIvaTasaMin ;
      private decimal A39FETOTMntIVaenSusp ;
      private decimal A38FETOTMntImpuestoPerc ;
      private decimal A37FETOTMntExpoyAsim ;
      private decimal A36FETOTMntNoGrv ;
      private decimal A35FETOTTpoCambio ;
      private decimal AV42totalSinTransformar ;
      private decimal AV43total ;
      /// <summary>
      /// The state code returned to callers; empty until a row has been processed.
      /// </summary>
      private string AV32FECabEstadoFactura ;
      private string scmdbuf ;
      /// <summary>
      /// Two-character state column; this routine writes ER, FS or AE.
      /// </summary>
      private string A103FECabEstadoFactura ;
      /// <summary>
      /// Scratch output buffer reused for parameter and date-formatting calls; each use overwrites
      /// it.
      /// </summary>
      private string GXt_char3 ;
      private DateTime A102FECabTmstFirma ;
      private DateTime AV24FechaHoraActual ;
      private DateTime A2FEFechaAlta ;
      private DateTime AV9FEFechaAlta ;
      private DateTime A104FECabFechaResumen ;
      private DateTime A108FECAEFA ;
      private DateTime A109FECAEFVD ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime AV23fechaActual ;
      private DateTime AV14CAEFA ;
      private DateTime AV15CAEFVD ;
      private bool A224FECabAptaResumen ;
      /// <summary>
      /// Each n field is the null flag of the A field with the same suffix; true makes the UPDATE
      /// write NULL regardless of the A value.
      /// </summary>
      private bool n224FECabAptaResumen ;
      private bool A225FECabSuperaTope ;
      private bool n225FECabSuperaTope ;
      private bool n4FEIDDocTipoCFE ;
      private bool n14FEEMIRUCEmisor ;
      private bool n103FECabEstadoFactura ;
      private bool n154FEError ;
      private bool n104FECabFechaResumen ;
      private bool n5FEIDDocSerie ;
      private bool n6FEIDDocNro ;
      private bool n105FECAEDnro ;
      private bool n106FECAEHnro ;
      private bool n107FECAENA ;
      private bool n108FECAEFA ;
      private bool n109FECAEFVD ;
      private bool n102FECabTmstFirma ;
      private bool n42FETOTMntNetoIVAOtra ;
      private bool n41FETOTMntNetoIVATasaBasica ;
      private bool n40FETOTMntNetoIvaTasaMin ;
      private bool n39FETOTMntIVaenSusp ;
      private bool n38FETOTMntImpuestoPerc ;
      private bool n37FETOTMntExpoyAsim ;
      private bool n36FETOTMntNoGrv ;
      private bool n35FETOTTpoCambio ;
      private bool n34FETOTTpoMoneda ;
      private bool n7FEIDDocFchEmis ;
      private bool n156FEXMLFirmadoSinSobre ;
      private bool n179FEAdenda ;
      private bool n209FEXMLFirmadoSinSobreAdenda ;
      /// <summary>
      /// Outcome of data validation; only true lets the CAE, signing and schema steps run.
      /// </summary>
      private bool AV36datosOk ;
      /// <summary>
      /// Set by prcvalidadatos, by signing in S11207 and by the schema check, in that order; each
      /// step overwrites it.
      /// </summary>
      private bool AV40error ;
      /// <summary>
      /// Type flags, set only when the matching builder branch runs; they start false from field
      /// defaults and are not reset by initialize.
      /// </summary>
      private bool AV44eticket ;
      private bool AV45efactura ;
      private bool AV46eremito ;
      private bool AV47eresguardo ;
      private bool AV13CAEOK ;
      /// <summary>
      /// Checked after S11207; when true, executePrivate ends before the UPDATE.
      /// </summary>
      private bool returnInSub ;
      private bool AV41supera ;
      private string A156FEXMLFirmadoSinSobre ;
      private string A209FEXMLFirmadoSinSobreAdenda ;
      private string AV38Xml ;
      private string AV51xmlSinCFE ;
      /// <summary>
      /// Signed XML from S11207; stored in the row and reread for the schema check.
      /// </summary>
      private string AV28XMLFirmado ;
      private string AV48XmlFirmadoSinCFE ;
      private string AV52signature ;
      /// <summary>
      /// Namespaced text built only for the schema check.
      /// </summary>
      private string AV50XMLAValidar ;
      private string A154FEError ;
      private string A5FEIDDocSerie ;
      private string A34FETOTTpoMoneda ;
      private string A179FEAdenda ;
      private string AV35FEError ;
      private string AV37CertName ;
      private string AV19FEIDDocSerie ;
      private string AV31archivoDelEsquema ;
      private string AV33nameSpace ;
      private string aP3_FECabEstadoFactura ;
      /// <summary>
      /// The Default data store, used here for the smart cache notice after the update.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider created in initialize; cursor 0 is the locking SELECT and cursor 1 the
      /// UPDATE.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers filled by getResults; their positions in the initialize array are fixed by
      /// the buf indexes used there.
      /// </summary>
      private long[] P00072_A3FECabId ;
      private DateTime[] P00072_A2FEFechaAlta ;
      private long[] P00072_A1EmpresaId ;
      private bool[] P00072_A224FECabAptaResumen ;
      private bool[] P00072_n224FECabAptaResumen ;
      private bool[] P00072_A225FECabSuperaTope ;
      private bool[] P00072_n225FECabSuperaTope ;
      private short[] P00072_A4FEIDDocTipoCFE ;
      private bool[] P00072_n4FEIDDocTipoCFE ;
      private long[] P00072_A14FEEMIRUCEmisor ;
      private bool[] P00072_n14FEEMIRUCEmisor ;
      private string[] P00072_A103FECabEstadoFactura ;
      private bool[] P00072_n103FECabEstadoFactura ;
      private string[] P00072_A154FEError ;
      private bool[] P00072_n154FEError ;
      private DateTime[] P00072_A104FECabFechaResumen ;
      private bool[] P00072_n104FECabFechaResumen ;
      private string[] P00072_A5FEIDDocSerie ;
      private bool[] P00072_n5FEIDDocSerie ;
      private int[] P00072_A6FEIDDocNro ;
      private bool[] P00072_n6FEIDDocNro ;
      private int[] P00072_A105FECAEDnro ;
      private bool[] P00072_n105FECAEDnro ;
      private int[] P00072_A106FECAEHnro ;
      private bool[] P00072_n106FECAEHnro ;
      private long[] P00072_A107FECAENA ;
      private bool[] P00072_n107FECAENA ;
      private DateTime[] P00072_A108FECAEFA ;
      private bool[] P00072_n108FECAEFA ;
      private DateTime[] P00072_A109FECAEFVD ;
      private bool[] P00072_n109FECAEFVD ;
      private DateTime[] P00072_A102FECabTmstFirma ;
      private bool[] P00072_n102FECabTmstFirma ;
      private decimal[] P00072_A42FETOTMntNetoIVAOtra ;
      private bool[] P00072_n42FETOTMntNetoIVAOtra ;
      private decimal[] P00072_A41FETOTMntNetoIVATasaBasica ;
      private bool[] P00072_n41FETOTMntNetoIVATasaBasica ;
      private decimal[] P00072_A40FETOTMntNetoIvaTasaMin ;
      private bool[] P00072_n40FETOTMntNetoIvaTasaMin ;
      private decimal[] P00072_A39FETOTMntIVaenSusp ;
      private bool[] P00072_n39FETOTMntIVaenSusp ;
      private decimal[] P00072_A38FETOTMntImpuestoPerc ;
      private bool[] P00072_n38FETOTMntImpuestoPerc ;
      private decimal[] P00072_A37FETOTMntExpoyAsim ;
      private bool[] P00072_n37FETOTMntExpoyAsim ;
      private decimal[] P00072_A36FETOTMntNoGrv ;
      private bool[] P00072_n36FETOTMntNoGrv ;
      private decimal[] P00072_A35FETOTTpoCambio ;
      private bool[] P00072_n35FETOTTpoCambio ;
      private string[] P00072_A34FETOTTpoMoneda ;
      private bool[] P00072_n34FETOTTpoMoneda ;
      private DateTime[] P00072_A7FEIDDocFchEmis ;
      private bool[] P00072_n7FEIDDocFchEmis ;
      private string[] P00072_A156FEXMLFirmadoSinSobre ;
      private bool[] P00072_n156FEXMLFirmadoSinSobre ;
      private string[] P00072_A179FEAdenda ;
      private bool[] P00072_n179FEAdenda ;
      private string[] P00072_A209FEXMLFirmadoSinSobreAdenda ;
      private bool[] P00072_n209FEXMLFirmadoSinSobreAdenda ;
      /// <summary>
      /// XML reader shared by the unwrap steps at 283 and 310; each OpenFromString replaces its
      /// earlier content.
      /// </summary>
      private GXXMLReader AV26xmlreader ;
      private Sdtcfe_dgi_gub_uyCFEDefType AV22cfe_dgi_gub_uyCFEDefType ;
      private SdtCryptoUtils AV27CryptoUtils ;
   }

   /// <summary>
   /// Cursor definitions and result mapping used by pr_default; cursor numbers here match the
   /// numbers passed to pr_default.execute.
   /// </summary>
   public class procesarcfe__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 is a ForEachCursor for the SELECT and index 1 an UpdateCursor for the UPDATE, in
      /// the order of def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     private void cursorDefinitions( )
     {
       // Leaves early when the definitions were already built, so def is filled only once.
       if ( skipPreviousDefinition() )
       {
          return;
       }
       Object[] prmP00072;
       // The three SELECT parameters in the order the statement uses them: company id,
       // registration date, document id.
       prmP00072 = new Object[] {
       new ParDef("@AV8empresaId",SqlDbType.Decimal,10,0) ,
       new ParDef("@AV9FEFechaAlta",SqlDbType.DateTime) ,
       new ParDef("@AV10FECabId",SqlDbType.Decimal,10,0)
       };
       Object[] prmP00073;
       // Two ParDef entries per nullable column, matching the null-flag and value pairs passed at
       // 422, then the three key parameters. Widths follow the columns, such as Char 2 for the
       // state and VarChar 300 for the error.
       prmP00073 = new Object[] {
       new ParDef("@FECabAptaResumen",SqlDbType.Bit,4,0){Nullable=true} ,
       new ParDef("@FECabAptaResumen",SqlDbType.Bit,4,0){Nullable=true} ,
       new ParDef("@FECabSuperaTope",SqlDbType.Bit,4,0){Nullable=true} ,
       new ParDef("@FECabSuperaTope",SqlDbType.Bit,4,0){Nullable=true} ,
       new ParDef("@FEEMIRUCEmisor",SqlDbType.Decimal,12,0){Nullable=true} ,
       new ParDef("@FEEMIRUCEmisor",SqlDbType.Decimal,12,0){Nullable=true} ,
       new ParDef("@FECabEstadoFactura",SqlDbType.Char,2,0){Nullable=true} ,
       new ParDef("@FECabEstadoFactura",SqlDbType.Char,2,0){Nullable=true} ,
       new ParDef("@FEError",SqlDbType.VarChar,300,0){Nullable=true} ,
       new ParDef("@FEError",SqlDbType.VarChar,300,0){Nullable=true} ,
       new ParDef("@FECabFechaResumen",SqlDbType.DateTime,8,0){Nullable=true} ,
       new ParDef("@FECabFechaResumen",SqlDbType.DateTime,8,0){Nullable=true} ,
       new ParDef("@FEIDDocSerie",SqlDbType.Char,1,0){Nullable=true} ,
       new ParDef("@FEIDDocSerie",SqlDbType.Char,1,0){Nullable=true} ,
       new ParDef("@FEIDDocNro",SqlDbType.Int,6,0){Nullable=true} ,
       new ParDef("@FEIDDocNro",SqlDbType.Int,6,0){Nullable=true} ,
       new ParDef("@FECAEDnro",SqlDbType.Int,6,0){Nullable=true} ,
       new ParDef("@FECAEDnro",SqlDbType.Int,6,0){Nullable=true} ,
       new ParDef("@FECAEHnro",SqlDbType.Int,6,0){Nullable=true} ,
       new ParDef("@FECAEHnro",SqlDbType.Int,6,0){Nullable=true} ,
       new ParDef("@FECAENA",SqlDbType.Decimal,18,0){Nullable=true} ,
       new ParDef("@FECAENA",SqlDbType.Decimal,18,0){Nullable=true} ,
       new ParDef("@FECAEFA",SqlDbType.DateTime,8,0){Nullable=true} ,
       new ParDef("@FECAEFA",SqlDbType.DateTime,8,0){Nullable=true} ,
       new ParDef("@FECAEFVD",SqlDbType.DateTime,8,0){Nullable=true} ,
       new ParDef("@FECAEFVD",SqlDbType.DateTime,8,0){Nullable=true} ,
       new ParDef("@FECabTmstFirma",SqlDbType.DateTime,8,5){Nullable=true} ,
       new ParDef("@FECabTmstFirma",SqlDbType.DateTime,8,5){Nullable=true} ,
       new ParDef("@FEXMLFirmadoSinSobre",SqlDbType.VarChar,2097152,0){Nullable=true} ,
       new ParDef("@FEXMLFirmadoSinSobre",SqlDbType.VarChar,2097152,0){Nullable=true} ,
       new ParDef("@FEXMLFirmadoSinSobreAdenda",SqlDbType.VarChar,2097152,0){Nullable=true} ,
       new ParDef("@FEXMLFirmadoSinSobreAdenda",SqlDbType.VarChar,2097152,0){Nullable=true} ,
       new ParDef("@EmpresaId",SqlDbType.Decimal,10,0) ,
       new ParDef("@FEFechaAlta",SqlDbType.DateTime) ,
       new ParDef("@FECabId",SqlDbType.Decimal,10,0)
       };
       // The SELECT locks the row with FOR UPDATE NOWAIT; the UPDATE sets sixteen columns for the
       // same three-part key, so it touches only the row fetched.
       def= new CursorDef[] {
           new CursorDef("P00072", "SELECT FECabId, FEFechaAlta, EmpresaId, FECabAptaResumen, FECabSuperaTope, FEIDDocTipoCFE, FEEMIRUCEmisor, FECabEstadoFactura, FEError, FECabFechaResumen, FEIDDocSerie, FEIDDocNro, FECAEDnro, FECAEHnro, FECAENA, FECAEFA, FECAEFVD, FECabTmstFirma, FETOTMntNetoIVAOtra, FETOTMntNetoIVATasaBasica, FETOTMntNetoIvaTasaMin, FETOTMntIVaenSusp, FETOTMntImpuestoPerc, FETOTMntExpoyAsim, FETOTMntNoGrv, FETOTTpoCambio, FETOTTpoMoneda, FEIDDocFchEmis, FEXMLFirmadoSinSobre, FEAdenda, FEXMLFirmadoSinSobreAdenda FROM FEFactura WHERE EmpresaId = @AV8empresaId and FEFechaAlta = @AV9FEFechaAlta and FECabId = @AV10FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId  FOR UPDATE OF FEFactura NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmP00072,1, GxCacheFrequency.OFF ,false,false )
          ,new CursorDef("P00073", "UPDATE FEFactura SET FECabAptaResumen=@FECabAptaResumen, FECabSuperaTope=@FECabSuperaTope, FEEMIRUCEmisor=@FEEMIRUCEmisor, FECabEstadoFactura=@FECabEstadoFactura, FEError=@FEError, FECabFechaResumen=@FECabFechaResumen, FEIDDocSerie=@FEIDDocSerie, FEIDDocNro=@FEIDDocNro, FECAEDnro=@FECAEDnro, FECAEHnro=@FECAEHnro, FECAENA=@FECAENA, FECAEFA=@FECAEFA, FECAEFVD=@FECAEFVD, FECabTmstFirma=@FECabTmstFirma, FEXMLFirmadoSinSobre=@FEXMLFirmadoSinSobre, FEXMLFirmadoSinSobreAdenda=@FEXMLFirmadoSinSobreAdenda  WHERE EmpresaId = @EmpresaId and FEFechaAlta = @FEFechaAlta and FECabId = @FECabId", GxErrorMask.GX_NOMASK,prmP00073)
       };
     }

     /// <summary>
     /// Copies the current row into the buffers; each nullable column fills a value slot and then a
     /// wasNull slot, so column n lands in buf[2n-3] and its null flag in buf[2n-2] from column 4
     /// on.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // String columns are read with their declared widths, such as 2 for the state, 300
              // for the error and 1 for the series; the addendum column is read as a string of up
              // to 2097152 characters.
              case 0 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                 ((long[]) buf[2])[0] = rslt.getLong(3);
                 ((bool[]) buf[3])[0] = rslt.getBool(4);
                 ((bool[]) buf[4])[0] = rslt.wasNull(4);
                 ((bool[]) buf[5])[0] = rslt.getBool(5);
                 ((bool[]) buf[6])[0] = rslt.wasNull(5);
                 ((short[]) buf[7])[0] = rslt.getShort(6);
                 ((bool[]) buf[8])[0] = rslt.wasNull(6);
                 ((long[]) buf[9])[0] = rslt.getLong(7);
                 ((bool[]) buf[10])[0] = rslt.wasNull(7);
                 ((string[]) buf[11])[0] = rslt.getString(8, 2);
                 ((bool[]) buf[12])[0] = rslt.wasNull(8);
                 ((string[]) buf[13])[0] = rslt.getString(9, 300);
                 ((bool[]) buf[14])[0] = rslt.wasNull(9);
                 ((DateTime[]) buf[15])[0] = rslt.getGXDate(10);
                 ((bool[]) buf[16])[0] = rslt.wasNull(10);
                 ((string[]) buf[17])[0] = rslt.getString(11, 1);
                 ((bool[]) buf[18])[0] = rslt.wasNull(11);
                 ((int[]) buf[19])[0] = rslt.getInt(12);
                 ((bool[]) buf[20])[0] = rslt.wasNull(12);
                 ((int[]) buf[21])[0] = rslt.getInt(13);
                 ((bool[]) buf[22])[0] = rslt.wasNull(13);
                 ((int[]) buf[23])[0] = rslt.getInt(14);
                 ((bool[]) buf[24])[0] = rslt.wasNull(14);
                 ((long[]) buf[25])[0] = rslt.getLong(15);
                 ((bool[]) buf[26])[0] = rslt.wasNull(15);
                 ((DateTime[]) buf[27])[0] = rslt.getGXDate(16);
                 ((bool[]) buf[28])[0] = rslt.wasNull(16);
                 ((DateTime[]) buf[29])[0] = rslt.getGXDate(17);
                 ((bool[]) buf[30])[0] = rslt.wasNull(17);
                 ((DateTime[]) buf[31])[0] = rslt.getGXDateTime(18, true);
                 ((bool[]) buf[32])[0] = rslt.wasNull(18);
                 ((decimal[]) buf[33])[0] = rslt.getDecimal(19);
                 ((bool[]) buf[34])[0] = rslt.wasNull(19);
                 ((decimal[]) buf[35])[0] = rslt.getDecimal(20);
                 ((bool[]) buf[36])[0] = rslt.wasNull(20);
                 ((decimal[]) buf[37])[0] = rslt.getDecimal(21);
                 ((bool[]) buf[38])[0] = rslt.wasNull(21);
                 ((decimal[]) buf[39])[0] = rslt.getDecimal(22);
                 ((bool[]) buf[40])[0] = rslt.wasNull(22);
                 ((decimal[]) buf[41])[0] = rslt.getDecimal(23);
                 ((bool[]) buf[42])[0] = rslt.wasNull(23);
                 ((decimal[]) buf[43])[0] = rslt.getDecimal(24);
                 ((bool[]) buf[44])[0] = rslt.wasNull(24);
                 ((decimal[]) buf[45])[0] = rslt.getDecimal(25);
                 ((bool[]) buf[46])[0] = rslt.wasNull(25);
                 ((decimal[]) buf[47])[0] = rslt.getDecimal(26);
                 ((bool[]) buf[48])[0] = rslt.wasNull(26);
                 ((string[]) buf[49])[0] = rslt.getVarchar(27);
                 ((bool[]) buf[50])[0] = rslt.wasNull(27);
                 ((DateTime[]) buf[51])[0] = rslt.getGXDate(28);
                 ((bool[]) buf[52])[0] = rslt.wasNull(28);
                 ((string[]) buf[53])[0] = rslt.getLongVarchar(29);
                 ((bool[]) buf[54])[0] = rslt.wasNull(29);
                 ((string[]) buf[55])[0] = rslt.getString(30, 2097152);
                 ((bool[]) buf[56])[0] = rslt.wasNull(30);
                 ((string[]) buf[57])[0] = rslt.getLongVarchar(31);
                 ((bool[]) buf[58])[0] = rslt.wasNull(31);
                 return;
              // The UPDATE cursor produces no result columns, so there is nothing to copy.
              case 1 :
                 return;
       }
    }

 }

}
