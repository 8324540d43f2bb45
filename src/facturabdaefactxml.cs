/*
 * Builds one in-memory electronic invoice document of type Sdtcfe_dgi_gub_uyCFEDefType from a
 * header row of table FACAB and its child tables, all selected by company id, date and header id.
 * Each entry point stores the three key values, creates an empty result document, calls initialize
 * to allocate row buffers and the cursor provider, and then calls executePrivate. executePrivate
 * reads the header with cursor 0 and, for that one row, runs cursors 1 to 11 to fill the
 * document's header parts and lists. The helper class facturabdaefactxml__default holds the SQL
 * for all twelve cursors and copies each fetched row into the shared buffer arrays.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object for one run. It holds the input key values, the output document, the
   /// one-element row buffers for twelve cursors and the scalar working fields that each fetched
   /// row is copied into. The fields are shared state between initialize, executePrivate and the
   /// cursor provider, so the order of calls matters: the keys and a fresh result document are set
   /// first, initialize rebuilds the buffers and provider, and executePrivate reads the data and
   /// ends by calling cleanup.
   /// </summary>
   public class facturabdaefactxml : GXProcedure {
      /// <summary>
      /// Standalone constructor. It creates its own GxContext, loads the data stores and takes the
      /// store named "Default" from that context. IsMain is set to true, and cleanup uses that flag
      /// to close this context's connections at the end of the run. executeSubmit builds its worker
      /// instance with this constructor, so every queued run owns its connections.
      /// </summary>
      public facturabdaefactxml( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // The theme is set only on the standalone path; the constructor that takes a caller's
         // context leaves the theme as the caller has it.
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Constructor for calls from other programs. It keeps the caller's context and looks up the
      /// same "Default" data store in it, so the cursors run on the caller's connections. IsMain is
      /// false, which makes cleanup leave those shared connections open for the caller to close.
      /// </summary>
      public facturabdaefactxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body; the end-of-run work for this procedure happens in cleanup, which
      /// executePrivate calls as its last step.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It copies the three key values into fields, gives the instance a
      /// new empty result document, runs initialize and executePrivate, and hands the filled
      /// document back through the out parameter. When no header row matches the keys, the header
      /// loop runs zero times and the caller gets the document exactly as its constructor made it,
      /// with none of the parts that executePrivate would attach.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
      {
         // The keys live in fields because executePrivate takes no parameters; it binds
         // AV32EmpresaId, AV33FEFechaAlta and AV31FECabId from here into the header query, in that
         // order, matching the three parameters defined for P00062.
         this.AV32EmpresaId = aP0_EmpresaId;
         this.AV33FEFechaAlta = aP1_FEFechaAlta;
         this.AV31FECabId = aP2_FECabId;
         // A new document on every call, so parts and list entries added during an earlier run of
         // the same instance do not carry over into this result.
         this.AV17cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         // initialize allocates the buffer arrays and builds pr_default; on a new instance
         // pr_default is unset until this runs, and executePrivate uses it on its first statement.
         // initialize does not touch AV17, so the document created just above survives it.
         initialize();
         executePrivate();
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV17cfe_dgi_gub_uyCFEDefType;
      }

      /// <summary>
      /// Same sequence as execute, for callers that want the document as a return value instead of
      /// an out parameter; the keys, fresh document, initialize and executePrivate steps are
      /// identical.
      /// </summary>
      public Sdtcfe_dgi_gub_uyCFEDefType executeUdp( long aP0_EmpresaId ,
                                                     DateTime aP1_FEFechaAlta ,
                                                     long aP2_FECabId )
      {
         this.AV32EmpresaId = aP0_EmpresaId;
         this.AV33FEFechaAlta = aP1_FEFechaAlta;
         this.AV31FECabId = aP2_FECabId;
         this.AV17cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         initialize();
         executePrivate();
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV17cfe_dgi_gub_uyCFEDefType;
         return AV17cfe_dgi_gub_uyCFEDefType ;
      }

      /// <summary>
      /// Asynchronous entry point. It builds a second instance with the standalone constructor, so
      /// that instance has its own context and IsMain is true. The keys and a new result document
      /// are copied into it, the caller's submit settings are applied to its context, and its
      /// initialize runs here on the calling thread. Only executePrivate runs later on a
      /// thread-pool thread, and this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
      {
         facturabdaefactxml objfacturabdaefactxml;
         objfacturabdaefactxml = new facturabdaefactxml();
         objfacturabdaefactxml.AV32EmpresaId = aP0_EmpresaId;
         objfacturabdaefactxml.AV33FEFechaAlta = aP1_FEFechaAlta;
         objfacturabdaefactxml.AV31FECabId = aP2_FECabId;
         objfacturabdaefactxml.AV17cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         // SetSubmitInitialConfig is called on the new instance's context with this instance's
         // context as the argument, and it comes before initialize, which builds the worker's
         // provider from that configured context.
         objfacturabdaefactxml.context.SetSubmitInitialConfig(context);
         objfacturabdaefactxml.initialize();
         // The callback receives the new instance as its state object, so executePrivate runs
         // against that instance's keys, buffers and document, not this instance's fields.
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objfacturabdaefactxml);
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV17cfe_dgi_gub_uyCFEDefType;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit. It casts the state back to the procedure type and
      /// runs executePrivate on it. Any exception is written to the event log with "Design" as the
      /// first argument and then rethrown, so it propagates on the worker thread; the caller of
      /// executeSubmit has already returned by then and does not receive it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((facturabdaefactxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the header query with the three input keys. For the first row it copies every column
      /// into the A fields, builds the IdDoc, Emisor, Receptor and Totales parts of the header, and
      /// then fills the list parts from cursors 1 to 11 in a fixed order before leaving the loop.
      /// Each value is set only when it differs from its type's empty value: 0 for numbers,
      /// DateTime.MinValue for dates, and a string that is empty after right-trimming. So a real
      /// zero amount in the database is left out of the document, the same as a missing one.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00062 */
         pr_default.execute(0, new Object[] {AV32EmpresaId, AV33FEFechaAlta, AV31FECabId});
         // The loop continues while getStatus(0) is not 101. When the query matches no row, the
         // body never runs, no part is attached, and only the cursor close and cleanup below take
         // place.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults writes the current row into element 0 of one-element buffer arrays; these
            // assignments copy each value into a scalar field so the rest of the body reads plain
            // values. The key values copied here, A1EmpresaId, A2FEFechaAlta and A3FECabId, are
            // the ones the child cursors are bound to, rather than the AV input fields.
            A3FECabId = P00062_A3FECabId[0];
            A2FEFechaAlta = P00062_A2FEFechaAlta[0];
            A1EmpresaId = P00062_A1EmpresaId[0];
            A4FEIDDocTipoCFE = P00062_A4FEIDDocTipoCFE[0];
            // The n-prefixed flags record whether the column came back NULL, but none of the
            // checks below consults them; every presence decision is made from the value alone.
            n4FEIDDocTipoCFE = P00062_n4FEIDDocTipoCFE[0];
            A5FEIDDocSerie = P00062_A5FEIDDocSerie[0];
            n5FEIDDocSerie = P00062_n5FEIDDocSerie[0];
            A6FEIDDocNro = P00062_A6FEIDDocNro[0];
            n6FEIDDocNro = P00062_n6FEIDDocNro[0];
            A7FEIDDocFchEmis = P00062_A7FEIDDocFchEmis[0];
            n7FEIDDocFchEmis = P00062_n7FEIDDocFchEmis[0];
            A9FEIDDocPeriodoDesde = P00062_A9FEIDDocPeriodoDesde[0];
            n9FEIDDocPeriodoDesde = P00062_n9FEIDDocPeriodoDesde[0];
            A10FEIDDocPeriodoHasta = P00062_A10FEIDDocPeriodoHasta[0];
            n10FEIDDocPeriodoHasta = P00062_n10FEIDDocPeriodoHasta[0];
            A11FEIDDocMntBruto = P00062_A11FEIDDocMntBruto[0];
            n11FEIDDocMntBruto = P00062_n11FEIDDocMntBruto[0];
            A12FEIDDocFmaPago = P00062_A12FEIDDocFmaPago[0];
            n12FEIDDocFmaPago = P00062_n12FEIDDocFmaPago[0];
            A13FEIDDocFchVenc = P00062_A13FEIDDocFchVenc[0];
            n13FEIDDocFchVenc = P00062_n13FEIDDocFchVenc[0];
            A14FEEMIRUCEmisor = P00062_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P00062_n14FEEMIRUCEmisor[0];
            A15FEEMIRznSoc = P00062_A15FEEMIRznSoc[0];
            n15FEEMIRznSoc = P00062_n15FEEMIRznSoc[0];
            A16FEEMINomComercial = P00062_A16FEEMINomComercial[0];
            n16FEEMINomComercial = P00062_n16FEEMINomComercial[0];
            A17FEEMIGiroEmis = P00062_A17FEEMIGiroEmis[0];
            n17FEEMIGiroEmis = P00062_n17FEEMIGiroEmis[0];
            A19FEEMICorreoEmisor = P00062_A19FEEMICorreoEmisor[0];
            n19FEEMICorreoEmisor = P00062_n19FEEMICorreoEmisor[0];
            A20FEEMIEmiSucursal = P00062_A20FEEMIEmiSucursal[0];
            n20FEEMIEmiSucursal = P00062_n20FEEMIEmiSucursal[0];
            A21FEEMICdgDGISucur = P00062_A21FEEMICdgDGISucur[0];
            n21FEEMICdgDGISucur = P00062_n21FEEMICdgDGISucur[0];
            A22FEEMIDomFiscal = P00062_A22FEEMIDomFiscal[0];
            n22FEEMIDomFiscal = P00062_n22FEEMIDomFiscal[0];
            A23FEEMICiudad = P00062_A23FEEMICiudad[0];
            n23FEEMICiudad = P00062_n23FEEMICiudad[0];
            A24FEEMIDepartamento = P00062_A24FEEMIDepartamento[0];
            n24FEEMIDepartamento = P00062_n24FEEMIDepartamento[0];
            A25FERECTipoDocRecep = P00062_A25FERECTipoDocRecep[0];
            n25FERECTipoDocRecep = P00062_n25FERECTipoDocRecep[0];
            A26FERECCodPaisRecep = P00062_A26FERECCodPaisRecep[0];
            n26FERECCodPaisRecep = P00062_n26FERECCodPaisRecep[0];
            A27FERECDocRecep = P00062_A27FERECDocRecep[0];
            n27FERECDocRecep = P00062_n27FERECDocRecep[0];
            A28FERECRznSocRecep = P00062_A28FERECRznSocRecep[0];
            n28FERECRznSocRecep = P00062_n28FERECRznSocRecep[0];
            A29FERECDirRecep = P00062_A29FERECDirRecep[0];
            n29FERECDirRecep = P00062_n29FERECDirRecep[0];
            A30FERECCiudadRecep = P00062_A30FERECCiudadRecep[0];
            n30FERECCiudadRecep = P00062_n30FERECCiudadRecep[0];
            A31FERECDeptoRecep = P00062_A31FERECDeptoRecep[0];
            n31FERECDeptoRecep = P00062_n31FERECDeptoRecep[0];
            A32FERECCP = P00062_A32FERECCP[0];
            n32FERECCP = P00062_n32FERECCP[0];
            A33FERECInfoAdicional = P00062_A33FERECInfoAdicional[0];
            n33FERECInfoAdicional = P00062_n33FERECInfoAdicional[0];
            A34FETOTTpoMoneda = P00062_A34FETOTTpoMoneda[0];
            n34FETOTTpoMoneda = P00062_n34FETOTTpoMoneda[0];
            A35FETOTTpoCambio = P00062_A35FETOTTpoCambio[0];
            n35FETOTTpoCambio = P00062_n35FETOTTpoCambio[0];
            A36FETOTMntNoGrv = P00062_A36FETOTMntNoGrv[0];
            n36FETOTMntNoGrv = P00062_n36FETOTMntNoGrv[0];
            A37FETOTMntExpoyAsim = P00062_A37FETOTMntExpoyAsim[0];
            n37FETOTMntExpoyAsim = P00062_n37FETOTMntExpoyAsim[0];
            A38FETOTMntImpuestoPerc = P00062_A38FETOTMntImpuestoPerc[0];
            n38FETOTMntImpuestoPerc = P00062_n38FETOTMntImpuestoPerc[0];
            A39FETOTMntIVaenSusp = P00062_A39FETOTMntIVaenSusp[0];
            n39FETOTMntIVaenSusp = P00062_n39FETOTMntIVaenSusp[0];
            A40FETOTMntNetoIvaTasaMin = P00062_A40FETOTMntNetoIvaTasaMin[0];
            n40FETOTMntNetoIvaTasaMin = P00062_n40FETOTMntNetoIvaTasaMin[0];
            A41FETOTMntNetoIVATasaBasica = P00062_A41FETOTMntNetoIVATasaBasica[0];
            n41FETOTMntNetoIVATasaBasica = P00062_n41FETOTMntNetoIVATasaBasica[0];
            A42FETOTMntNetoIVAOtra = P00062_A42FETOTMntNetoIVAOtra[0];
            n42FETOTMntNetoIVAOtra = P00062_n42FETOTMntNetoIVAOtra[0];
            A43FETOTIVATasaMin = P00062_A43FETOTIVATasaMin[0];
            n43FETOTIVATasaMin = P00062_n43FETOTIVATasaMin[0];
            A44FETOTIVATasaBasica = P00062_A44FETOTIVATasaBasica[0];
            n44FETOTIVATasaBasica = P00062_n44FETOTIVATasaBasica[0];
            A45FETOTMntIVATasaMin = P00062_A45FETOTMntIVATasaMin[0];
            n45FETOTMntIVATasaMin = P00062_n45FETOTMntIVATasaMin[0];
            A46FETOTMntIVATasaBasica = P00062_A46FETOTMntIVATasaBasica[0];
            n46FETOTMntIVATasaBasica = P00062_n46FETOTMntIVATasaBasica[0];
            A47FETOTMntIVAOtra = P00062_A47FETOTMntIVAOtra[0];
            n47FETOTMntIVAOtra = P00062_n47FETOTMntIVAOtra[0];
            A48FETOTMntTotal = P00062_A48FETOTMntTotal[0];
            n48FETOTMntTotal = P00062_n48FETOTMntTotal[0];
            A49FETOTMntTotRetenido = P00062_A49FETOTMntTotRetenido[0];
            n49FETOTMntTotRetenido = P00062_n49FETOTMntTotRetenido[0];
            A50FETOTCantLinDet = P00062_A50FETOTCantLinDet[0];
            n50FETOTCantLinDet = P00062_n50FETOTCantLinDet[0];
            A54FETOTMontoNF = P00062_A54FETOTMontoNF[0];
            n54FETOTMontoNF = P00062_n54FETOTMontoNF[0];
            A55FETOTMntPagar = P00062_A55FETOTMntPagar[0];
            n55FETOTMntPagar = P00062_n55FETOTMntPagar[0];
            // A new IdDoc object for this header row; its fields are set one by one below, each
            // only when its column holds a non-empty value.
            AV20cfe_dgi_gub_uyIdDoc_Fact = new Sdtcfe_dgi_gub_uyIdDoc_Fact(context);
            // A document type of 0 counts as not given, so Tipocfe is not set on the IdDoc object.
            if ( ! ( 0 == A4FEIDDocTipoCFE ) )
            {
               AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Tipocfe = A4FEIDDocTipoCFE;
            }
            // The IdDoc object is attached to the header before its other fields are set; those
            // later assignments still reach the document because the header holds this same
            // object.
            AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Iddoc = AV20cfe_dgi_gub_uyIdDoc_Fact;
            // Right-trimming before the emptiness test means a value made only of spaces counts as
            // empty, so Serie is left unset for it. The same test guards every string field in
            // this method.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A5FEIDDocSerie)) )
            {
               AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Serie = A5FEIDDocSerie;
            }
            if ( ! ( 0 == A6FEIDDocNro ) )
            {
               AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Nro = A6FEIDDocNro;
            }
            // Emission date: DateTime.MinValue counts as absent. Otherwise the time part is
            // dropped with ResetTime and the date is turned into text by the prcfechaastring
            // procedure, whose text comes back through GXt_char1 and is trimmed before it is
            // stored in Fchemis.
            if ( ! ( DateTime.MinValue == A7FEIDDocFchEmis ) )
            {
               new prcfechaastring(context ).execute( DateTimeUtil.ResetTime( A7FEIDDocFchEmis), out  GXt_char1) ;
               AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fchemis = StringUtil.Trim( GXt_char1);
            }
            // The period start and end dates, and the due date below, are turned into text with
            // localUtil.DToC and a "/" separator instead of prcfechaastring, so their text form is
            // whatever DToC gives for these arguments rather than the form used for Fchemis.
            if ( ! ( DateTime.MinValue == A9FEIDDocPeriodoDesde ) )
            {
               AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Periododesde = context.localUtil.DToC( A9FEIDDocPeriodoDesde, 2, "/");
            }
            if ( ! ( DateTime.MinValue == A10FEIDDocPeriodoHasta ) )
            {
               AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Periodohasta = context.localUtil.DToC( A10FEIDDocPeriodoHasta, 2, "/");
            }
            // MntBruto and FmaPago are short values read from the header; a 0 in either counts as
            // not given and leaves the property unset.
            if ( ! ( 0 == A11FEIDDocMntBruto ) )
            {
               AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Mntbruto = A11FEIDDocMntBruto;
            }
            if ( ! ( 0 == A12FEIDDocFmaPago ) )
            {
               AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fmapago = A12FEIDDocFmaPago;
            }
            if ( ! ( DateTime.MinValue == A13FEIDDocFchVenc ) )
            {
               AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fchvenc = context.localUtil.DToC( A13FEIDDocFchVenc, 2, "/");
            }
            // Emisor is created and attached on every header row, unlike Receptor and Totales
            // further down, so the header carries an Emisor object even when every issuer column
            // is empty or zero.
            AV19cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
            AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Emisor = AV19cfe_dgi_gub_uyEmisor;
            // The issuer RUC is a long; 0 counts as not given.
            if ( ! ( 0 == A14FEEMIRUCEmisor ) )
            {
               AV19cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = A14FEEMIRUCEmisor;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A15FEEMIRznSoc)) )
            {
               AV19cfe_dgi_gub_uyEmisor.gxTpr_Rznsoc = A15FEEMIRznSoc;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A16FEEMINomComercial)) )
            {
               AV19cfe_dgi_gub_uyEmisor.gxTpr_Nomcomercial = A16FEEMINomComercial;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A17FEEMIGiroEmis)) )
            {
               AV19cfe_dgi_gub_uyEmisor.gxTpr_Giroemis = A17FEEMIGiroEmis;
            }
            /* Using cursor P00063 */
            pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 1 reads the issuer phone rows for this header, bound to the three key values
            // copied from the header row. Its ORDER BY names only the three key columns, which the
            // WHERE clause already fixes to single values, so the order among phone rows, and
            // therefore their order in Telefonos, is left to the database.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A18FEEMITelefono = P00063_A18FEEMITelefono[0];
               // Each phone string is added to Telefonos as read, with no emptiness check, unlike
               // the scalar header fields.
               AV19cfe_dgi_gub_uyEmisor.gxTpr_Telefonos.Add(A18FEEMITelefono, 0);
               pr_default.readNext(1);
            }
            // Closing cursor 1 here, before the next cursor opens, lets the same cursor slot be
            // executed again on a later run of this instance; every child cursor below follows the
            // same execute, read, close pattern.
            pr_default.close(1);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A19FEEMICorreoEmisor)) )
            {
               AV19cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A19FEEMICorreoEmisor;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A20FEEMIEmiSucursal)) )
            {
               AV19cfe_dgi_gub_uyEmisor.gxTpr_Emisucursal = A20FEEMIEmiSucursal;
            }
            // The issuer branch code is a short; 0 counts as not given and leaves Cdgdgisucur
            // unset.
            if ( ! ( 0 == A21FEEMICdgDGISucur ) )
            {
               AV19cfe_dgi_gub_uyEmisor.gxTpr_Cdgdgisucur = A21FEEMICdgDGISucur;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A22FEEMIDomFiscal)) )
            {
               AV19cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = A22FEEMIDomFiscal;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A23FEEMICiudad)) )
            {
               AV19cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = A23FEEMICiudad;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A24FEEMIDepartamento)) )
            {
               AV19cfe_dgi_gub_uyEmisor.gxTpr_Departamento = A24FEEMIDepartamento;
            }
            // The Receptor object is created and attached to the header only when the receiver
            // document type is non-zero. The receiver fields that follow are all set on AV26
            // whether or not this branch ran; they reach the document only through the attachment
            // made here.
            if ( ! ( 0 == A25FERECTipoDocRecep ) )
            {
               AV26cfe_dgi_gub_uyReceptor_Fact = new Sdtcfe_dgi_gub_uyReceptor_Fact(context);
               // Attached before its remaining fields are set; as with IdDoc, later assignments to
               // the same object still show in the header.
               AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Receptor = AV26cfe_dgi_gub_uyReceptor_Fact;
               AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Tipodocrecep = A25FERECTipoDocRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A26FERECCodPaisRecep)) )
            {
               AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Codpaisrecep = A26FERECCodPaisRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A27FERECDocRecep)) )
            {
               AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Docrecep = A27FERECDocRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A28FERECRznSocRecep)) )
            {
               AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Rznsocrecep = A28FERECRznSocRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A29FERECDirRecep)) )
            {
               AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Dirrecep = A29FERECDirRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A30FERECCiudadRecep)) )
            {
               AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Ciudadrecep = A30FERECCiudadRecep;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A31FERECDeptoRecep)) )
            {
               AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Deptorecep = A31FERECDeptoRecep;
            }
            // The receiver postal code is an int; 0 counts as not given and leaves Cp unset.
            if ( ! ( 0 == A32FERECCP ) )
            {
               AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Cp = A32FERECCP;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A33FERECInfoAdicional)) )
            {
               AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Infoadicional = A33FERECInfoAdicional;
            }
            // The Totales object is created and attached only when the currency text is non-empty
            // after right-trimming. The totals amounts, the retention list from cursor 2 and the
            // MontoNF and MntPagar values further down are all set on AV16 either way and reach
            // the document only through the attachment made here.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A34FETOTTpoMoneda)) )
            {
               AV16cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
               AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Totales = AV16cfe_dgi_gub_uyTotales;
               AV16cfe_dgi_gub_uyTotales.gxTpr_Tpomoneda = A34FETOTTpoMoneda;
            }
            // Decimal checks compare against Convert.ToDecimal(0); decimal equality ignores scale,
            // so a stored 0.00 also counts as absent. For example a TpoCambio of 0.000 leaves
            // Tpocambio unset, while 0.001 is stored.
            if ( ! ( Convert.ToDecimal(0) == A35FETOTTpoCambio ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Tpocambio = A35FETOTTpoCambio;
            }
            if ( ! ( Convert.ToDecimal(0) == A36FETOTMntNoGrv ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mntnogrv = A36FETOTMntNoGrv;
            }
            if ( ! ( Convert.ToDecimal(0) == A37FETOTMntExpoyAsim ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mntexpoyasim = A37FETOTMntExpoyAsim;
            }
            if ( ! ( Convert.ToDecimal(0) == A38FETOTMntImpuestoPerc ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mntimpuestoperc = A38FETOTMntImpuestoPerc;
            }
            if ( ! ( Convert.ToDecimal(0) == A39FETOTMntIVaenSusp ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mntivaensusp = A39FETOTMntIVaenSusp;
            }
            if ( ! ( Convert.ToDecimal(0) == A40FETOTMntNetoIvaTasaMin ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivatasamin = A40FETOTMntNetoIvaTasaMin;
            }
            if ( ! ( Convert.ToDecimal(0) == A41FETOTMntNetoIVATasaBasica ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivatasabasica = A41FETOTMntNetoIVATasaBasica;
            }
            if ( ! ( Convert.ToDecimal(0) == A42FETOTMntNetoIVAOtra ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivaotra = A42FETOTMntNetoIVAOtra;
            }
            if ( ! ( Convert.ToDecimal(0) == A43FETOTIVATasaMin ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Ivatasamin = A43FETOTIVATasaMin;
            }
            if ( ! ( Convert.ToDecimal(0) == A44FETOTIVATasaBasica ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Ivatasabasica = A44FETOTIVATasaBasica;
            }
            if ( ! ( Convert.ToDecimal(0) == A45FETOTMntIVATasaMin ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mntivatasamin = A45FETOTMntIVATasaMin;
            }
            if ( ! ( Convert.ToDecimal(0) == A46FETOTMntIVATasaBasica ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mntivatasabasica = A46FETOTMntIVATasaBasica;
            }
            if ( ! ( Convert.ToDecimal(0) == A47FETOTMntIVAOtra ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mntivaotra = A47FETOTMntIVAOtra;
            }
            if ( ! ( Convert.ToDecimal(0) == A48FETOTMntTotal ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mnttotal = A48FETOTMntTotal;
            }
            if ( ! ( Convert.ToDecimal(0) == A49FETOTMntTotRetenido ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mnttotretenido = A49FETOTMntTotRetenido;
            }
            // The detail line count is a short; 0 counts as not given and leaves Cantlindet unset.
            if ( ! ( 0 == A50FETOTCantLinDet ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Cantlindet = A50FETOTCantLinDet;
            }
            /* Using cursor P00064 */
            pr_default.execute(2, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 2 reads the header-level retention and perception rows. Each row gets a new
            // RetencPercep object, and a row whose code is empty and whose value is 0 still adds
            // an object with neither field set.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A52TOTCodRet = P00064_A52TOTCodRet[0];
               A53TOTValRetPerc = P00064_A53TOTValRetPerc[0];
               A164TOTRetencPercepsId = P00064_A164TOTRetencPercepsId[0];
               AV30cfe_dgi_gub_uyTotalesRETPERC = new Sdtcfe_dgi_gub_uyTotales_RetencPercep(context);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A52TOTCodRet)) )
               {
                  AV30cfe_dgi_gub_uyTotalesRETPERC.gxTpr_Codret = A52TOTCodRet;
               }
               if ( ! ( Convert.ToDecimal(0) == A53TOTValRetPerc ) )
               {
                  AV30cfe_dgi_gub_uyTotalesRETPERC.gxTpr_Valretperc = A53TOTValRetPerc;
               }
               // Added to the Retencperceps list of AV16, so whether it reaches the document
               // follows the Totales attachment rule described above.
               AV16cfe_dgi_gub_uyTotales.gxTpr_Retencperceps.Add(AV30cfe_dgi_gub_uyTotalesRETPERC, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            if ( ! ( Convert.ToDecimal(0) == A54FETOTMontoNF ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Montonf = A54FETOTMontoNF;
            }
            if ( ! ( Convert.ToDecimal(0) == A55FETOTMntPagar ) )
            {
               AV16cfe_dgi_gub_uyTotales.gxTpr_Mntpagar = A55FETOTMntPagar;
            }
            /* Using cursor P00065 */
            pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 3 walks the detail lines of the header. For each line it copies the line
            // columns, runs cursors 4 to 7 with the line number as a fourth key to gather item
            // codes, sub-discounts, sub-surcharges and retentions, and then adds the finished item
            // to Detalle.Items. The inner cursors are executed and closed inside each pass, so a
            // header with 3 lines executes each of them 3 times, 12 inner queries in all.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A56DETNroLinDet = P00065_A56DETNroLinDet[0];
               A59DETIndFact = P00065_A59DETIndFact[0];
               n59DETIndFact = P00065_n59DETIndFact[0];
               A60DETIndAgenteResp = P00065_A60DETIndAgenteResp[0];
               n60DETIndAgenteResp = P00065_n60DETIndAgenteResp[0];
               A61DETNomItem = P00065_A61DETNomItem[0];
               n61DETNomItem = P00065_n61DETNomItem[0];
               A62DETDscItem = P00065_A62DETDscItem[0];
               n62DETDscItem = P00065_n62DETDscItem[0];
               A63DETCantidad = P00065_A63DETCantidad[0];
               n63DETCantidad = P00065_n63DETCantidad[0];
               A64DETUniMed = P00065_A64DETUniMed[0];
               n64DETUniMed = P00065_n64DETUniMed[0];
               A65DETPrecioUnitario = P00065_A65DETPrecioUnitario[0];
               n65DETPrecioUnitario = P00065_n65DETPrecioUnitario[0];
               A66DETDescuentoPct = P00065_A66DETDescuentoPct[0];
               n66DETDescuentoPct = P00065_n66DETDescuentoPct[0];
               A67DETDescuentoMonto = P00065_A67DETDescuentoMonto[0];
               n67DETDescuentoMonto = P00065_n67DETDescuentoMonto[0];
               A70DETRecargoPct = P00065_A70DETRecargoPct[0];
               n70DETRecargoPct = P00065_n70DETRecargoPct[0];
               A71DETRecargoMnt = P00065_A71DETRecargoMnt[0];
               n71DETRecargoMnt = P00065_n71DETRecargoMnt[0];
               A78DETMontoItem = P00065_A78DETMontoItem[0];
               n78DETMontoItem = P00065_n78DETMontoItem[0];
               // A new item object for each line, so nothing set for the previous line carries
               // into this one; every list element built in the loops of this method is created
               // fresh in the same way.
               AV21cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
               // A line number of 0 leaves Nrolindet unset, yet the same value is still passed as
               // the fourth key to cursors 4 to 7 below.
               if ( ! ( 0 == A56DETNroLinDet ) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nrolindet = A56DETNroLinDet;
               }
               /* Using cursor P00066 */
               pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
               // Cursor 4 reads the item codes for this line, bound to the header keys plus
               // A56DETNroLinDet read just above from cursor 3.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A58DETCod = P00066_A58DETCod[0];
                  n58DETCod = P00066_n58DETCod[0];
                  A57DETTpoCod = P00066_A57DETTpoCod[0];
                  A165DETCodItemId = P00066_A165DETCodItemId[0];
                  AV22cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A58DETCod)) )
                  {
                     AV22cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Cod = A58DETCod;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A57DETTpoCod)) )
                  {
                     AV22cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Tpocod = A57DETTpoCod;
                  }
                  // Each code object is added to Coditems even when both its code and code type
                  // were empty.
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Coditems.Add(AV22cfe_dgi_gub_uyItem_Det_FactCodItem, 0);
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               if ( ! ( 0 == A59DETIndFact ) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Indfact = A59DETIndFact;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A60DETIndAgenteResp)) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Indagenteresp = A60DETIndAgenteResp;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A61DETNomItem)) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nomitem = A61DETNomItem;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A62DETDscItem)) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Dscitem = A62DETDscItem;
               }
               // Quantity, unit price, discount percentage and discount amount are decimals; each
               // is left unset when it equals 0.
               if ( ! ( Convert.ToDecimal(0) == A63DETCantidad ) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Cantidad = A63DETCantidad;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A64DETUniMed)) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Unimed = A64DETUniMed;
               }
               if ( ! ( Convert.ToDecimal(0) == A65DETPrecioUnitario ) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Preciounitario = A65DETPrecioUnitario;
               }
               if ( ! ( Convert.ToDecimal(0) == A66DETDescuentoPct ) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentopct = A66DETDescuentoPct;
               }
               if ( ! ( Convert.ToDecimal(0) == A67DETDescuentoMonto ) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentomonto = A67DETDescuentoMonto;
               }
               /* Using cursor P00067 */
               pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
               // Cursor 5 reads this line's sub-discounts; a type of 0 or a value of 0 is left
               // unset, and each row adds one object to Subdescuentos.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A68DETDescTipo = P00067_A68DETDescTipo[0];
                  A69DETDescVal = P00067_A69DETDescVal[0];
                  n69DETDescVal = P00067_n69DETDescVal[0];
                  A166DETDescId = P00067_A166DETDescId[0];
                  AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
                  if ( ! ( 0 == A68DETDescTipo ) )
                  {
                     AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Desctipo = A68DETDescTipo;
                  }
                  if ( ! ( Convert.ToDecimal(0) == A69DETDescVal ) )
                  {
                     AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Descval = A69DETDescVal;
                  }
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subdescuentos.Add(AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos, 0);
                  pr_default.readNext(5);
               }
               pr_default.close(5);
               if ( ! ( Convert.ToDecimal(0) == A70DETRecargoPct ) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargopct = A70DETRecargoPct;
               }
               if ( ! ( Convert.ToDecimal(0) == A71DETRecargoMnt ) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargomnt = A71DETRecargoMnt;
               }
               /* Using cursor P00068 */
               pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
               // Cursor 6 reads this line's sub-surcharges with the same shape and rules as cursor
               // 5, adding one object per row to Subrecargos.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A72DETRecargoTipo = P00068_A72DETRecargoTipo[0];
                  A73DETRecargoVal = P00068_A73DETRecargoVal[0];
                  n73DETRecargoVal = P00068_n73DETRecargoVal[0];
                  A167DetRecargoId = P00068_A167DetRecargoId[0];
                  AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
                  if ( ! ( 0 == A72DETRecargoTipo ) )
                  {
                     AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargotipo = A72DETRecargoTipo;
                  }
                  if ( ! ( Convert.ToDecimal(0) == A73DETRecargoVal ) )
                  {
                     AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargoval = A73DETRecargoVal;
                  }
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subrecargos.Add(AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos, 0);
                  pr_default.readNext(6);
               }
               pr_default.close(6);
               /* Using cursor P00069 */
               pr_default.execute(7, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
               // Cursor 7 reads this line's retentions and perceptions: a code string plus three
               // decimals for rate, amount subject to retention and value, each decimal left unset
               // when 0. Every row adds one object to the item's Retencperceps list.
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A74DETCodRet = P00069_A74DETCodRet[0];
                  A75DETTasa = P00069_A75DETTasa[0];
                  n75DETTasa = P00069_n75DETTasa[0];
                  A76DETMntSujetoaRet = P00069_A76DETMntSujetoaRet[0];
                  n76DETMntSujetoaRet = P00069_n76DETMntSujetoaRet[0];
                  A77DETValRetPerc = P00069_A77DETValRetPerc[0];
                  n77DETValRetPerc = P00069_n77DETValRetPerc[0];
                  A168DetRetPercId = P00069_A168DetRetPercId[0];
                  AV28cfe_dgi_gub_uyRetPerc = new Sdtcfe_dgi_gub_uyRetPerc(context);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A74DETCodRet)) )
                  {
                     AV28cfe_dgi_gub_uyRetPerc.gxTpr_Codret = A74DETCodRet;
                  }
                  if ( ! ( Convert.ToDecimal(0) == A75DETTasa ) )
                  {
                     AV28cfe_dgi_gub_uyRetPerc.gxTpr_Tasa = A75DETTasa;
                  }
                  if ( ! ( Convert.ToDecimal(0) == A76DETMntSujetoaRet ) )
                  {
                     AV28cfe_dgi_gub_uyRetPerc.gxTpr_Mntsujetoaret = A76DETMntSujetoaRet;
                  }
                  if ( ! ( Convert.ToDecimal(0) == A77DETValRetPerc ) )
                  {
                     AV28cfe_dgi_gub_uyRetPerc.gxTpr_Valretperc = A77DETValRetPerc;
                  }
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Retencperceps.Add(AV28cfe_dgi_gub_uyRetPerc, 0);
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               // The item amount is set after all four inner lists are filled; a 0 leaves
               // Montoitem unset.
               if ( ! ( Convert.ToDecimal(0) == A78DETMontoItem ) )
               {
                  AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Montoitem = A78DETMontoItem;
               }
               // The finished item goes into the document's Detalle.Items list, which, unlike
               // Receptor and Totales, is reached through AV17 directly and needs no conditional
               // attachment.
               AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Detalle.gxTpr_Items.Add(AV21cfe_dgi_gub_uyItem_Det_Fact, 0);
               // The detail cursor advances only after cursors 4 to 7 for the current line are
               // closed; cursor 3 stays open across them, so it and one inner cursor are open
               // together during each pass.
               pr_default.readNext(3);
            }
            // The detail cursor is closed once every line has been handled, before the
            // header-level list cursors run.
            pr_default.close(3);
            /* Using cursor P000610 */
            pr_default.execute(8, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 8 reads the subtotal information rows; glosa is a string, number and order
            // are shorts, value is a decimal, and each row adds one object to Subtotinfo.Sti_item.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A79SUBNroSTI = P000610_A79SUBNroSTI[0];
               A80SUBGlosaSTI = P000610_A80SUBGlosaSTI[0];
               n80SUBGlosaSTI = P000610_n80SUBGlosaSTI[0];
               A81SUBOrdenSTI = P000610_A81SUBOrdenSTI[0];
               n81SUBOrdenSTI = P000610_n81SUBOrdenSTI[0];
               A82SUBValSubtotSTI = P000610_A82SUBValSubtotSTI[0];
               n82SUBValSubtotSTI = P000610_n82SUBValSubtotSTI[0];
               AV29cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
               if ( ! ( 0 == A79SUBNroSTI ) )
               {
                  AV29cfe_dgi_gub_uySubTotInfoItem.gxTpr_Nrosti = A79SUBNroSTI;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A80SUBGlosaSTI)) )
               {
                  AV29cfe_dgi_gub_uySubTotInfoItem.gxTpr_Glosasti = A80SUBGlosaSTI;
               }
               if ( ! ( 0 == A81SUBOrdenSTI ) )
               {
                  AV29cfe_dgi_gub_uySubTotInfoItem.gxTpr_Ordensti = A81SUBOrdenSTI;
               }
               if ( ! ( Convert.ToDecimal(0) == A82SUBValSubtotSTI ) )
               {
                  AV29cfe_dgi_gub_uySubTotInfoItem.gxTpr_Valsubtotsti = A82SUBValSubtotSTI;
               }
               // Added through AV17 directly, so every subtotal row reaches the document
               // regardless of which fields were set.
               AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Subtotinfo.gxTpr_Sti_item.Add(AV29cfe_dgi_gub_uySubTotInfoItem, 0);
               pr_default.readNext(8);
            }
            pr_default.close(8);
            /* Using cursor P000611 */
            pr_default.execute(9, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 9 reads the global discount and surcharge rows. TpoMovDR and GlosaDR are
            // strings, ValorDR is a decimal and the rest are shorts, each left unset when empty or
            // 0; each row adds one object to Dscrcgglobal.Drg_item.
            while ( (pr_default.getStatus(9) != 101) )
            {
               A83DRGNroLinDR = P000611_A83DRGNroLinDR[0];
               A84DRGTpoMovDR = P000611_A84DRGTpoMovDR[0];
               n84DRGTpoMovDR = P000611_n84DRGTpoMovDR[0];
               A85DRGTpoDR = P000611_A85DRGTpoDR[0];
               n85DRGTpoDR = P000611_n85DRGTpoDR[0];
               A86DRGCodDR = P000611_A86DRGCodDR[0];
               n86DRGCodDR = P000611_n86DRGCodDR[0];
               A87DRGGlosaDR = P000611_A87DRGGlosaDR[0];
               n87DRGGlosaDR = P000611_n87DRGGlosaDR[0];
               A88DRGValorDR = P000611_A88DRGValorDR[0];
               n88DRGValorDR = P000611_n88DRGValorDR[0];
               A89DRGIndFactDR = P000611_A89DRGIndFactDR[0];
               n89DRGIndFactDR = P000611_n89DRGIndFactDR[0];
               AV18cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
               if ( ! ( 0 == A83DRGNroLinDR ) )
               {
                  AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Nrolindr = A83DRGNroLinDR;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A84DRGTpoMovDR)) )
               {
                  AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpomovdr = A84DRGTpoMovDR;
               }
               if ( ! ( 0 == A85DRGTpoDR ) )
               {
                  AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpodr = A85DRGTpoDR;
               }
               if ( ! ( 0 == A86DRGCodDR ) )
               {
                  AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Coddr = A86DRGCodDR;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A87DRGGlosaDR)) )
               {
                  AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Glosadr = A87DRGGlosaDR;
               }
               if ( ! ( Convert.ToDecimal(0) == A88DRGValorDR ) )
               {
                  AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Valordr = A88DRGValorDR;
               }
               if ( ! ( 0 == A89DRGIndFactDR ) )
               {
                  AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Indfactdr = A89DRGIndFactDR;
               }
               AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Dscrcgglobal.gxTpr_Drg_item.Add(AV18cfe_dgi_gub_uyDscRcgGlobalItem, 0);
               pr_default.readNext(9);
            }
            pr_default.close(9);
            /* Using cursor P000612 */
            pr_default.execute(10, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 10 reads the payment means rows; code, order and line number are shorts,
            // glosa a string and the paid value a decimal, and each row adds one object to
            // Mediospago.Mediopago.
            while ( (pr_default.getStatus(10) != 101) )
            {
               A90MPNroLinMP = P000612_A90MPNroLinMP[0];
               A91MPCodMP = P000612_A91MPCodMP[0];
               n91MPCodMP = P000612_n91MPCodMP[0];
               A92MPGlosaMP = P000612_A92MPGlosaMP[0];
               n92MPGlosaMP = P000612_n92MPGlosaMP[0];
               A93MPOrdenMP = P000612_A93MPOrdenMP[0];
               n93MPOrdenMP = P000612_n93MPOrdenMP[0];
               A94MPValorPago = P000612_A94MPValorPago[0];
               n94MPValorPago = P000612_n94MPValorPago[0];
               AV25cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
               if ( ! ( 0 == A90MPNroLinMP ) )
               {
                  AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Nrolinmp = A90MPNroLinMP;
               }
               if ( ! ( 0 == A91MPCodMP ) )
               {
                  AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Codmp = A91MPCodMP;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A92MPGlosaMP)) )
               {
                  AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Glosamp = A92MPGlosaMP;
               }
               if ( ! ( 0 == A93MPOrdenMP ) )
               {
                  AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Ordenmp = A93MPOrdenMP;
               }
               if ( ! ( Convert.ToDecimal(0) == A94MPValorPago ) )
               {
                  AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Valorpago = A94MPValorPago;
               }
               AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Mediospago.gxTpr_Mediopago.Add(AV25cfe_dgi_gub_uyMediosPagoItem, 0);
               pr_default.readNext(10);
            }
            pr_default.close(10);
            /* Using cursor P000613 */
            pr_default.execute(11, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 11 reads the reference rows, each added to Referencia.Referencia; this is the
            // last child cursor run for the header row.
            while ( (pr_default.getStatus(11) != 101) )
            {
               A95REFNroLinRef = P000613_A95REFNroLinRef[0];
               A96REFIndGlobal = P000613_A96REFIndGlobal[0];
               n96REFIndGlobal = P000613_n96REFIndGlobal[0];
               A97REFTpoDocRef = P000613_A97REFTpoDocRef[0];
               n97REFTpoDocRef = P000613_n97REFTpoDocRef[0];
               A98REFSerie = P000613_A98REFSerie[0];
               n98REFSerie = P000613_n98REFSerie[0];
               A99REFNroCFERef = P000613_A99REFNroCFERef[0];
               n99REFNroCFERef = P000613_n99REFNroCFERef[0];
               A100REFRazonRef = P000613_A100REFRazonRef[0];
               n100REFRazonRef = P000613_n100REFRazonRef[0];
               A101REFFechaCFEref = P000613_A101REFFechaCFEref[0];
               n101REFFechaCFEref = P000613_n101REFFechaCFEref[0];
               AV27cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
               if ( ! ( 0 == A95REFNroLinRef ) )
               {
                  AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrolinref = A95REFNroLinRef;
               }
               if ( ! ( 0 == A96REFIndGlobal ) )
               {
                  AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Indglobal = A96REFIndGlobal;
               }
               if ( ! ( 0 == A97REFTpoDocRef ) )
               {
                  AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Tpodocref = A97REFTpoDocRef;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A98REFSerie)) )
               {
                  AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Serie = A98REFSerie;
               }
               if ( ! ( 0 == A99REFNroCFERef ) )
               {
                  AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrocferef = A99REFNroCFERef;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A100REFRazonRef)) )
               {
                  AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Razonref = A100REFRazonRef;
               }
               // Unlike the IdDoc dates, the reference date is stored as a DateTime with its time
               // part dropped by ResetTime, not turned into text.
               if ( ! ( DateTime.MinValue == A101REFFechaCFEref ) )
               {
                  AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Fechacferef = DateTimeUtil.ResetTime( A101REFFechaCFEref);
               }
               AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Referencia.gxTpr_Referencia.Add(AV27cfe_dgi_gub_uyReferenciaItem, 0);
               pr_default.readNext(11);
            }
            pr_default.close(11);
            /* Only the first record is processed. */
            break;
         }
         // Cursor 0 is closed after the loop in both ways it can end: through the break after the
         // first row, or because no row matched.
         pr_default.close(0);
         // cleanup runs here only when the body above finishes without an exception; an exception
         // thrown earlier leaves this method before reaching it.
         cleanup();
      }

      /// <summary>
      /// Ends a run: CloseOpenCursors, which has no body, then the context's connections are closed
      /// only for a standalone instance, then exitApplication. Since executePrivate ends by calling
      /// this, each run that completes, including the queued one from executeSubmit, finishes here.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         // A context received from a caller is shared with that caller, so its connections are
         // left open; only an instance that created its own context closes them.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has no body; the cursors are each closed by executePrivate right after their rows are
      /// read.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the text scratch fields, allocates a one-element buffer array for every column of
      /// the twelve cursors, gives the string and date working fields the same empty values the
      /// checks treat as absent, pre-creates one object of each document part type, and builds
      /// pr_default. The provider receives the buffers as one Object[] group per cursor, and
      /// getResults writes into a group by position, so the order inside each group must match both
      /// the SELECT column order and the buf indexes used in getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // The header buffers begin with FECabId, then FEFechaAlta, then EmpresaId, matching the
         // column order of the P00062 SELECT; every child cursor instead begins with EmpresaId.
         P00062_A3FECabId = new long[1] ;
         P00062_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00062_A1EmpresaId = new long[1] ;
         P00062_A4FEIDDocTipoCFE = new short[1] ;
         P00062_n4FEIDDocTipoCFE = new bool[] {false} ;
         P00062_A5FEIDDocSerie = new string[] {""} ;
         P00062_n5FEIDDocSerie = new bool[] {false} ;
         P00062_A6FEIDDocNro = new int[1] ;
         P00062_n6FEIDDocNro = new bool[] {false} ;
         P00062_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00062_n7FEIDDocFchEmis = new bool[] {false} ;
         P00062_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
         P00062_n9FEIDDocPeriodoDesde = new bool[] {false} ;
         P00062_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
         P00062_n10FEIDDocPeriodoHasta = new bool[] {false} ;
         P00062_A11FEIDDocMntBruto = new short[1] ;
         P00062_n11FEIDDocMntBruto = new bool[] {false} ;
         P00062_A12FEIDDocFmaPago = new short[1] ;
         P00062_n12FEIDDocFmaPago = new bool[] {false} ;
         P00062_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
         P00062_n13FEIDDocFchVenc = new bool[] {false} ;
         P00062_A14FEEMIRUCEmisor = new long[1] ;
         P00062_n14FEEMIRUCEmisor = new bool[] {false} ;
         P00062_A15FEEMIRznSoc = new string[] {""} ;
         P00062_n15FEEMIRznSoc = new bool[] {false} ;
         P00062_A16FEEMINomComercial = new string[] {""} ;
         P00062_n16FEEMINomComercial = new bool[] {false} ;
         P00062_A17FEEMIGiroEmis = new string[] {""} ;
         P00062_n17FEEMIGiroEmis = new bool[] {false} ;
         P00062_A19FEEMICorreoEmisor = new string[] {""} ;
         P00062_n19FEEMICorreoEmisor = new bool[] {false} ;
         P00062_A20FEEMIEmiSucursal = new string[] {""} ;
         P00062_n20FEEMIEmiSucursal = new bool[] {false} ;
         P00062_A21FEEMICdgDGISucur = new short[1] ;
         P00062_n21FEEMICdgDGISucur = new bool[] {false} ;
         P00062_A22FEEMIDomFiscal = new string[] {""} ;
         P00062_n22FEEMIDomFiscal = new bool[] {false} ;
         P00062_A23FEEMICiudad = new string[] {""} ;
         P00062_n23FEEMICiudad = new bool[] {false} ;
         P00062_A24FEEMIDepartamento = new string[] {""} ;
         P00062_n24FEEMIDepartamento = new bool[] {false} ;
         P00062_A25FERECTipoDocRecep = new short[1] ;
         P00062_n25FERECTipoDocRecep = new bool[] {false} ;
         P00062_A26FERECCodPaisRecep = new string[] {""} ;
         P00062_n26FERECCodPaisRecep = new bool[] {false} ;
         P00062_A27FERECDocRecep = new string[] {""} ;
         P00062_n27FERECDocRecep = new bool[] {false} ;
         P00062_A28FERECRznSocRecep = new string[] {""} ;
         P00062_n28FERECRznSocRecep = new bool[] {false} ;
         P00062_A29FERECDirRecep = new string[] {""} ;
         P00062_n29FERECDirRecep = new bool[] {false} ;
         P00062_A30FERECCiudadRecep = new string[] {""} ;
         P00062_n30FERECCiudadRecep = new bool[] {false} ;
         P00062_A31FERECDeptoRecep = new string[] {""} ;
         P00062_n31FERECDeptoRecep = new bool[] {false} ;
         P00062_A32FERECCP = new int[1] ;
         P00062_n32FERECCP = new bool[] {false} ;
         P00062_A33FERECInfoAdicional = new string[] {""} ;
         P00062_n33FERECInfoAdicional = new bool[] {false} ;
         P00062_A34FETOTTpoMoneda = new string[] {""} ;
         P00062_n34FETOTTpoMoneda = new bool[] {false} ;
         P00062_A35FETOTTpoCambio = new decimal[1] ;
         P00062_n35FETOTTpoCambio = new bool[] {false} ;
         P00062_A36FETOTMntNoGrv = new decimal[1] ;
         P00062_n36FETOTMntNoGrv = new bool[] {false} ;
         P00062_A37FETOTMntExpoyAsim = new decimal[1] ;
         P00062_n37FETOTMntExpoyAsim = new bool[] {false} ;
         P00062_A38FETOTMntImpuestoPerc = new decimal[1] ;
         P00062_n38FETOTMntImpuestoPerc = new bool[] {false} ;
         P00062_A39FETOTMntIVaenSusp = new decimal[1] ;
         P00062_n39FETOTMntIVaenSusp = new bool[] {false} ;
         P00062_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         P00062_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         P00062_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         P00062_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         P00062_A42FETOTMntNetoIVAOtra = new decimal[1] ;
         P00062_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
         P00062_A43FETOTIVATasaMin = new decimal[1] ;
         P00062_n43FETOTIVATasaMin = new bool[] {false} ;
         P00062_A44FETOTIVATasaBasica = new decimal[1] ;
         P00062_n44FETOTIVATasaBasica = new bool[] {false} ;
         P00062_A45FETOTMntIVATasaMin = new decimal[1] ;
         P00062_n45FETOTMntIVATasaMin = new bool[] {false} ;
         P00062_A46FETOTMntIVATasaBasica = new decimal[1] ;
         P00062_n46FETOTMntIVATasaBasica = new bool[] {false} ;
         P00062_A47FETOTMntIVAOtra = new decimal[1] ;
         P00062_n47FETOTMntIVAOtra = new bool[] {false} ;
         P00062_A48FETOTMntTotal = new decimal[1] ;
         P00062_n48FETOTMntTotal = new bool[] {false} ;
         P00062_A49FETOTMntTotRetenido = new decimal[1] ;
         P00062_n49FETOTMntTotRetenido = new bool[] {false} ;
         P00062_A50FETOTCantLinDet = new short[1] ;
         P00062_n50FETOTCantLinDet = new bool[] {false} ;
         P00062_A54FETOTMontoNF = new decimal[1] ;
         P00062_n54FETOTMontoNF = new bool[] {false} ;
         P00062_A55FETOTMntPagar = new decimal[1] ;
         P00062_n55FETOTMntPagar = new bool[] {false} ;
         // Working fields start at the empty values the checks in executePrivate treat as absent:
         // "" for strings and DateTime.MinValue for dates.
         A2FEFechaAlta = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A9FEIDDocPeriodoDesde = DateTime.MinValue;
         A10FEIDDocPeriodoHasta = DateTime.MinValue;
         A13FEIDDocFchVenc = DateTime.MinValue;
         A15FEEMIRznSoc = "";
         A16FEEMINomComercial = "";
         A17FEEMIGiroEmis = "";
         A19FEEMICorreoEmisor = "";
         A20FEEMIEmiSucursal = "";
         A22FEEMIDomFiscal = "";
         A23FEEMICiudad = "";
         A24FEEMIDepartamento = "";
         A26FERECCodPaisRecep = "";
         A27FERECDocRecep = "";
         A28FERECRznSocRecep = "";
         A29FERECDirRecep = "";
         A30FERECCiudadRecep = "";
         A31FERECDeptoRecep = "";
         A33FERECInfoAdicional = "";
         A34FETOTTpoMoneda = "";
         // These pre-created part objects are replaced with new ones inside executePrivate; AV26
         // and AV16 keep these initial objects on a run where their creating condition is false.
         AV20cfe_dgi_gub_uyIdDoc_Fact = new Sdtcfe_dgi_gub_uyIdDoc_Fact(context);
         // GXt_char1 receives the text that prcfechaastring writes for the emission date.
         GXt_char1 = "";
         AV19cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
         P00063_A1EmpresaId = new long[1] ;
         P00063_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00063_A3FECabId = new long[1] ;
         P00063_A18FEEMITelefono = new string[] {""} ;
         A18FEEMITelefono = "";
         AV26cfe_dgi_gub_uyReceptor_Fact = new Sdtcfe_dgi_gub_uyReceptor_Fact(context);
         AV16cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
         P00064_A1EmpresaId = new long[1] ;
         P00064_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00064_A3FECabId = new long[1] ;
         P00064_A52TOTCodRet = new string[] {""} ;
         P00064_A53TOTValRetPerc = new decimal[1] ;
         P00064_A164TOTRetencPercepsId = new short[1] ;
         A52TOTCodRet = "";
         AV30cfe_dgi_gub_uyTotalesRETPERC = new Sdtcfe_dgi_gub_uyTotales_RetencPercep(context);
         P00065_A1EmpresaId = new long[1] ;
         P00065_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00065_A3FECabId = new long[1] ;
         P00065_A56DETNroLinDet = new short[1] ;
         P00065_A59DETIndFact = new short[1] ;
         P00065_n59DETIndFact = new bool[] {false} ;
         P00065_A60DETIndAgenteResp = new string[] {""} ;
         P00065_n60DETIndAgenteResp = new bool[] {false} ;
         P00065_A61DETNomItem = new string[] {""} ;
         P00065_n61DETNomItem = new bool[] {false} ;
         P00065_A62DETDscItem = new string[] {""} ;
         P00065_n62DETDscItem = new bool[] {false} ;
         P00065_A63DETCantidad = new decimal[1] ;
         P00065_n63DETCantidad = new bool[] {false} ;
         P00065_A64DETUniMed = new string[] {""} ;
         P00065_n64DETUniMed = new bool[] {false} ;
         P00065_A65DETPrecioUnitario = new decimal[1] ;
         P00065_n65DETPrecioUnitario = new bool[] {false} ;
         P00065_A66DETDescuentoPct = new decimal[1] ;
         P00065_n66DETDescuentoPct = new bool[] {false} ;
         P00065_A67DETDescuentoMonto = new decimal[1] ;
         P00065_n67DETDescuentoMonto = new bool[] {false} ;
         P00065_A70DETRecargoPct = new decimal[1] ;
         P00065_n70DETRecargoPct = new bool[] {false} ;
         P00065_A71DETRecargoMnt = new decimal[1] ;
         P00065_n71DETRecargoMnt = new bool[] {false} ;
         P00065_A78DETMontoItem = new decimal[1] ;
         P00065_n78DETMontoItem = new bool[] {false} ;
         A60DETIndAgenteResp = "";
         A61DETNomItem = "";
         A62DETDscItem = "";
         A64DETUniMed = "";
         AV21cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
         P00066_A1EmpresaId = new long[1] ;
         P00066_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00066_A3FECabId = new long[1] ;
         P00066_A56DETNroLinDet = new short[1] ;
         P00066_A58DETCod = new string[] {""} ;
         P00066_n58DETCod = new bool[] {false} ;
         P00066_A57DETTpoCod = new string[] {""} ;
         P00066_A165DETCodItemId = new short[1] ;
         A58DETCod = "";
         A57DETTpoCod = "";
         AV22cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
         P00067_A1EmpresaId = new long[1] ;
         P00067_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00067_A3FECabId = new long[1] ;
         P00067_A56DETNroLinDet = new short[1] ;
         P00067_A68DETDescTipo = new short[1] ;
         P00067_A69DETDescVal = new decimal[1] ;
         P00067_n69DETDescVal = new bool[] {false} ;
         P00067_A166DETDescId = new short[1] ;
         AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
         P00068_A1EmpresaId = new long[1] ;
         P00068_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00068_A3FECabId = new long[1] ;
         P00068_A56DETNroLinDet = new short[1] ;
         P00068_A72DETRecargoTipo = new short[1] ;
         P00068_A73DETRecargoVal = new decimal[1] ;
         P00068_n73DETRecargoVal = new bool[] {false} ;
         P00068_A167DetRecargoId = new short[1] ;
         AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
         P00069_A1EmpresaId = new long[1] ;
         P00069_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00069_A3FECabId = new long[1] ;
         P00069_A56DETNroLinDet = new short[1] ;
         P00069_A74DETCodRet = new string[] {""} ;
         P00069_A75DETTasa = new decimal[1] ;
         P00069_n75DETTasa = new bool[] {false} ;
         P00069_A76DETMntSujetoaRet = new decimal[1] ;
         P00069_n76DETMntSujetoaRet = new bool[] {false} ;
         P00069_A77DETValRetPerc = new decimal[1] ;
         P00069_n77DETValRetPerc = new bool[] {false} ;
         P00069_A168DetRetPercId = new short[1] ;
         A74DETCodRet = "";
         AV28cfe_dgi_gub_uyRetPerc = new Sdtcfe_dgi_gub_uyRetPerc(context);
         P000610_A1EmpresaId = new long[1] ;
         P000610_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P000610_A3FECabId = new long[1] ;
         P000610_A79SUBNroSTI = new short[1] ;
         P000610_A80SUBGlosaSTI = new string[] {""} ;
         P000610_n80SUBGlosaSTI = new bool[] {false} ;
         P000610_A81SUBOrdenSTI = new short[1] ;
         P000610_n81SUBOrdenSTI = new bool[] {false} ;
         P000610_A82SUBValSubtotSTI = new decimal[1] ;
         P000610_n82SUBValSubtotSTI = new bool[] {false} ;
         A80SUBGlosaSTI = "";
         AV29cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
         P000611_A1EmpresaId = new long[1] ;
         P000611_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P000611_A3FECabId = new long[1] ;
         P000611_A83DRGNroLinDR = new short[1] ;
         P000611_A84DRGTpoMovDR = new string[] {""} ;
         P000611_n84DRGTpoMovDR = new bool[] {false} ;
         P000611_A85DRGTpoDR = new short[1] ;
         P000611_n85DRGTpoDR = new bool[] {false} ;
         P000611_A86DRGCodDR = new short[1] ;
         P000611_n86DRGCodDR = new bool[] {false} ;
         P000611_A87DRGGlosaDR = new string[] {""} ;
         P000611_n87DRGGlosaDR = new bool[] {false} ;
         P000611_A88DRGValorDR = new decimal[1] ;
         P000611_n88DRGValorDR = new bool[] {false} ;
         P000611_A89DRGIndFactDR = new short[1] ;
         P000611_n89DRGIndFactDR = new bool[] {false} ;
         A84DRGTpoMovDR = "";
         A87DRGGlosaDR = "";
         AV18cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
         P000612_A1EmpresaId = new long[1] ;
         P000612_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P000612_A3FECabId = new long[1] ;
         P000612_A90MPNroLinMP = new short[1] ;
         P000612_A91MPCodMP = new short[1] ;
         P000612_n91MPCodMP = new bool[] {false} ;
         P000612_A92MPGlosaMP = new string[] {""} ;
         P000612_n92MPGlosaMP = new bool[] {false} ;
         P000612_A93MPOrdenMP = new short[1] ;
         P000612_n93MPOrdenMP = new bool[] {false} ;
         P000612_A94MPValorPago = new decimal[1] ;
         P000612_n94MPValorPago = new bool[] {false} ;
         A92MPGlosaMP = "";
         AV25cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
         P000613_A1EmpresaId = new long[1] ;
         P000613_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P000613_A3FECabId = new long[1] ;
         P000613_A95REFNroLinRef = new short[1] ;
         P000613_A96REFIndGlobal = new short[1] ;
         P000613_n96REFIndGlobal = new bool[] {false} ;
         P000613_A97REFTpoDocRef = new short[1] ;
         P000613_n97REFTpoDocRef = new bool[] {false} ;
         P000613_A98REFSerie = new string[] {""} ;
         P000613_n98REFSerie = new bool[] {false} ;
         P000613_A99REFNroCFERef = new int[1] ;
         P000613_n99REFNroCFERef = new bool[] {false} ;
         P000613_A100REFRazonRef = new string[] {""} ;
         P000613_n100REFRazonRef = new bool[] {false} ;
         P000613_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
         P000613_n101REFFechaCFEref = new bool[] {false} ;
         A98REFSerie = "";
         A100REFRazonRef = "";
         A101REFFechaCFEref = DateTime.MinValue;
         AV27cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
         // pr_default ties the helper's cursor definitions to these buffers: group k here is buf
         // for cursor k in getResults and the cursor number passed to pr_default.execute(k, ...).
         // For example group 1 holds four arrays, and getResults case 1 writes column 4 of the
         // phone query into buf[3], which is P00063_A18FEEMITelefono.
         pr_default = new DataStoreProvider(context, new facturabdaefactxml__default(),
            new Object[][] {
                new Object[] {
               P00062_A3FECabId, P00062_A2FEFechaAlta, P00062_A1EmpresaId, P00062_A4FEIDDocTipoCFE, P00062_n4FEIDDocTipoCFE, P00062_A5FEIDDocSerie, P00062_n5FEIDDocSerie, P00062_A6FEIDDocNro, P00062_n6FEIDDocNro, P00062_A7FEIDDocFchEmis,
               P00062_n7FEIDDocFchEmis, P00062_A9FEIDDocPeriodoDesde, P00062_n9FEIDDocPeriodoDesde, P00062_A10FEIDDocPeriodoHasta, P00062_n10FEIDDocPeriodoHasta, P00062_A11FEIDDocMntBruto, P00062_n11FEIDDocMntBruto, P00062_A12FEIDDocFmaPago, P00062_n12FEIDDocFmaPago, P00062_A13FEIDDocFchVenc,
               P00062_n13FEIDDocFchVenc, P00062_A14FEEMIRUCEmisor, P00062_n14FEEMIRUCEmisor, P00062_A15FEEMIRznSoc, P00062_n15FEEMIRznSoc, P00062_A16FEEMINomComercial, P00062_n16FEEMINomComercial, P00062_A17FEEMIGiroEmis, P00062_n17FEEMIGiroEmis, P00062_A19FEEMICorreoEmisor,
               P00062_n19FEEMICorreoEmisor, P00062_A20FEEMIEmiSucursal, P00062_n20FEEMIEmiSucursal, P00062_A21FEEMICdgDGISucur, P00062_n21FEEMICdgDGISucur, P00062_A22FEEMIDomFiscal, P00062_n22FEEMIDomFiscal, P00062_A23FEEMICiudad, P00062_n23FEEMICiudad, P00062_A24FEEMIDepartamento,
               P00062_n24FEEMIDepartamento, P00062_A25FERECTipoDocRecep, P00062_n25FERECTipoDocRecep, P00062_A26FERECCodPaisRecep, P00062_n26FERECCodPaisRecep, P00062_A27FERECDocRecep, P00062_n27FERECDocRecep, P00062_A28FERECRznSocRecep, P00062_n28FERECRznSocRecep, P00062_A29FERECDirRecep,
               P00062_n29FERECDirRecep, P00062_A30FERECCiudadRecep, P00062_n30FERECCiudadRecep, P00062_A31FERECDeptoRecep, P00062_n31FERECDeptoRecep, P00062_A32FERECCP, P00062_n32FERECCP, P00062_A33FERECInfoAdicional, P00062_n33FERECInfoAdicional, P00062_A34FETOTTpoMoneda,
               P00062_n34FETOTTpoMoneda, P00062_A35FETOTTpoCambio, P00062_n35FETOTTpoCambio, P00062_A36FETOTMntNoGrv, P00062_n36FETOTMntNoGrv, P00062_A37FETOTMntExpoyAsim, P00062_n37FETOTMntExpoyAsim, P00062_A38FETOTMntImpuestoPerc, P00062_n38FETOTMntImpuestoPerc, P00062_A39FETOTMntIVaenSusp,
               P00062_n39FETOTMntIVaenSusp, P00062_A40FETOTMntNetoIvaTasaMin, P00062_n40FETOTMntNetoIvaTasaMin, P00062_A41FETOTMntNetoIVATasaBasica, P00062_n41FETOTMntNetoIVATasaBasica, P00062_A42FETOTMntNetoIVAOtra, P00062_n42FETOTMntNetoIVAOtra, P00062_A43FETOTIVATasaMin, P00062_n43FETOTIVATasaMin, P00062_A44FETOTIVATasaBasica,
               P00062_n44FETOTIVATasaBasica, P00062_A45FETOTMntIVATasaMin, P00062_n45FETOTMntIVATasaMin, P00062_A46FETOTMntIVATasaBasica, P00062_n46FETOTMntIVATasaBasica, P00062_A47FETOTMntIVAOtra, P00062_n47FETOTMntIVAOtra, P00062_A48FETOTMntTotal, P00062_n48FETOTMntTotal, P00062_A49FETOTMntTotRetenido,
               P00062_n49FETOTMntTotRetenido, P00062_A50FETOTCantLinDet, P00062_n50FETOTCantLinDet, P00062_A54FETOTMontoNF, P00062_n54FETOTMontoNF, P00062_A55FETOTMntPagar, P00062_n55FETOTMntPagar
               }
               , new Object[] {
               P00063_A1EmpresaId, P00063_A2FEFechaAlta, P00063_A3FECabId, P00063_A18FEEMITelefono
               }
               , new Object[] {
               P00064_A1EmpresaId, P00064_A2FEFechaAlta, P00064_A3FECabId, P00064_A52TOTCodRet, P00064_A53TOTValRetPerc, P00064_A164TOTRetencPercepsId
               }
               , new Object[] {
               P00065_A1EmpresaId, P00065_A2FEFechaAlta, P00065_A3FECabId, P00065_A56DETNroLinDet, P00065_A59DETIndFact, P00065_n59DETIndFact, P00065_A60DETIndAgenteResp, P00065_n60DETIndAgenteResp, P00065_A61DETNomItem, P00065_n61DETNomItem,
               P00065_A62DETDscItem, P00065_n62DETDscItem, P00065_A63DETCantidad, P00065_n63DETCantidad, P00065_A64DETUniMed, P00065_n64DETUniMed, P00065_A65DETPrecioUnitario, P00065_n65DETPrecioUnitario, P00065_A66DETDescuentoPct, P00065_n66DETDescuentoPct,
               P00065_A67DETDescuentoMonto, P00065_n67DETDescuentoMonto, P00065_A70DETRecargoPct, P00065_n70DETRecargoPct, P00065_A71DETRecargoMnt, P00065_n71DETRecargoMnt, P00065_A78DETMontoItem, P00065_n78DETMontoItem
               }
               , new Object[] {
               P00066_A1EmpresaId, P00066_A2FEFechaAlta, P00066_A3FECabId, P00066_A56DETNroLinDet, P00066_A58DETCod, P00066_n58DETCod, P00066_A57DETTpoCod, P00066_A165DETCodItemId
               }
               , new Object[] {
               P00067_A1EmpresaId, P00067_A2FEFechaAlta, P00067_A3FECabId, P00067_A56DETNroLinDet, P00067_A68DETDescTipo, P00067_A69DETDescVal, P00067_n69DETDescVal, P00067_A166DETDescId
               }
               , new Object[] {
               P00068_A1EmpresaId, P00068_A2FEFechaAlta, P00068_A3FECabId, P00068_A56DETNroLinDet, P00068_A72DETRecargoTipo, P00068_A73DETRecargoVal, P00068_n73DETRecargoVal, P00068_A167DetRecargoId
               }
               , new Object[] {
               P00069_A1EmpresaId, P00069_A2FEFechaAlta, P00069_A3FECabId, P00069_A56DETNroLinDet, P00069_A74DETCodRet, P00069_A75DETTasa, P00069_n75DETTasa, P00069_A76DETMntSujetoaRet, P00069_n76DETMntSujetoaRet, P00069_A77DETValRetPerc,
               P00069_n77DETValRetPerc, P00069_A168DetRetPercId
               }
               , new Object[] {
               P000610_A1EmpresaId, P000610_A2FEFechaAlta, P000610_A3FECabId, P000610_A79SUBNroSTI, P000610_A80SUBGlosaSTI, P000610_n80SUBGlosaSTI, P000610_A81SUBOrdenSTI, P000610_n81SUBOrdenSTI, P000610_A82SUBValSubtotSTI, P000610_n82SUBValSubtotSTI
               }
               , new Object[] {
               P000611_A1EmpresaId, P000611_A2FEFechaAlta, P000611_A3FECabId, P000611_A83DRGNroLinDR, P000611_A84DRGTpoMovDR, P000611_n84DRGTpoMovDR, P000611_A85DRGTpoDR, P000611_n85DRGTpoDR, P000611_A86DRGCodDR, P000611_n86DRGCodDR,
               P000611_A87DRGGlosaDR, P000611_n87DRGGlosaDR, P000611_A88DRGValorDR, P000611_n88DRGValorDR, P000611_A89DRGIndFactDR, P000611_n89DRGIndFactDR
               }
               , new Object[] {
               P000612_A1EmpresaId, P000612_A2FEFechaAlta, P000612_A3FECabId, P000612_A90MPNroLinMP, P000612_A91MPCodMP, P000612_n91MPCodMP, P000612_A92MPGlosaMP, P000612_n92MPGlosaMP, P000612_A93MPOrdenMP, P000612_n93MPOrdenMP,
               P000612_A94MPValorPago, P000612_n94MPValorPago
               }
               , new Object[] {
               P000613_A1EmpresaId, P000613_A2FEFechaAlta, P000613_A3FECabId, P000613_A95REFNroLinRef, P000613_A96REFIndGlobal, P000613_n96REFIndGlobal, P000613_A97REFTpoDocRef, P000613_n97REFTpoDocRef, P000613_A98REFSerie, P000613_n98REFSerie,
               P000613_A99REFNroCFERef, P000613_n99REFNroCFERef, P000613_A100REFRazonRef, P000613_n100REFRazonRef, P000613_A101REFFechaCFEref, P000613_n101REFFechaCFEref
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Short-typed working copies of the current row's columns, filled from the buffers in
      /// executePrivate; each is rewritten for every row its cursor returns.
      /// </summary>
      private short A4FEIDDocTipoCFE ;
      private short A11FEIDDocMntBruto ;
      private short A12FEIDDocFmaPago ;
      private short A21FEEMICdgDGISucur ;
      private short A25FERECTipoDocRecep ;
      private short A50FETOTCantLinDet ;
      private short A164TOTRetencPercepsId ;
      private short A56DETNroLinDet ;
      private short A59DETIndFact ;
      private short A165DETCodItemId ;
      private short A68DETDescTipo ;
      private short A166DETDescId ;
      private short A72DETRecargoTipo ;
      private short A167DetRecargoId ;
      private short A168DetRetPercId ;
      private short A79SUBNroSTI ;
      private short A81SUBOrdenSTI ;
      private short A83DRGNroLinDR ;
      private short A85DRGTpoDR ;
      private short A86DRGCodDR ;
      private short A89DRGIndFactDR ;
      private short A90MPNroLinMP ;
      private short A91MPCodMP ;
      private short A93MPOrdenMP ;
      private short A95REFNroLinRef ;
      private short A96REFIndGlobal ;
      private short A97REFTpoDocRef ;
      /// <summary>
      /// Int-typed working copies: document number, receiver postal code and referenced document
      /// number, each treated as absent when 0.
      /// </summary>
      private int A6FEIDDocNro ;
      private int A32FERECCP ;
      private int A99REFNroCFERef ;
      /// <summary>
      /// AV32EmpresaId, AV31FECabId and AV33FEFechaAlta are the input keys bound to the header
      /// query; A3FECabId, A1EmpresaId and A2FEFechaAlta hold the key values read back from the
      /// header row and are the ones bound to every child cursor.
      /// </summary>
      private long AV32EmpresaId ;
      private long AV31FECabId ;
      private long A3FECabId ;
      private long A1EmpresaId ;
      private long A14FEEMIRUCEmisor ;
      /// <summary>
      /// Decimal working copies of amounts, rates and values; each is compared with
      /// Convert.ToDecimal(0) before it is copied into the document.
      /// </summary>
      private decimal A35FETOTTpoCambio ;
      private decimal A36FETOTMntNoGrv ;
      private decimal A37FETOTMntExpoyAsim ;
      private decimal A38FETOTMntImpuestoPerc ;
      private decimal A39FETOTMntIVaenSusp ;
      private decimal A40FETOTMntNetoIvaTasaMin ;
      private decimal A41FETOTMntNetoIVATasaBasica ;
      private decimal A42FETOTMntNetoIVAOtra ;
      private decimal A43FETOTIVATasaMin ;
      private decimal A44FETOTIVATasaBasica ;
      private decimal A45FETOTMntIVATasaMin ;
      private decimal A46FETOTMntIVATasaBasica ;
      private decimal A47FETOTMntIVAOtra ;
      private decimal A48FETOTMntTotal ;
      private decimal A49FETOTMntTotRetenido ;
      private decimal A54FETOTMontoNF ;
      private decimal A55FETOTMntPagar ;
      private decimal A53TOTValRetPerc ;
      private decimal A63DETCantidad ;
      private decimal A65DETPrecioUnitario ;
      private decimal A66DETDescuentoPct ;
      private decimal A67DETDescuentoMonto ;
      private decimal A70DETRecargoPct ;
      private decimal A71DETRecargoMnt ;
      private decimal A78DETMontoItem ;
      private decimal A69DETDescVal ;
      private decimal A73DETRecargoVal ;
      private decimal A75DETTasa ;
      private decimal A76DETMntSujetoaRet ;
      private decimal A77DETValRetPerc ;
      private decimal A82SUBValSubtotSTI ;
      private decimal A88DRGValorDR ;
      private decimal A94MPValorPago ;
      private String scmdbuf ;
      /// <summary>
      /// Receives the text form of the emission date from prcfechaastring through its out
      /// parameter.
      /// </summary>
      private String GXt_char1 ;
      private DateTime AV33FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A9FEIDDocPeriodoDesde ;
      private DateTime A10FEIDDocPeriodoHasta ;
      private DateTime A13FEIDDocFchVenc ;
      private DateTime A101REFFechaCFEref ;
      /// <summary>
      /// Null indicators for the nullable columns, set from wasNull in getResults; they are filled
      /// on every row alongside the values.
      /// </summary>
      private bool n4FEIDDocTipoCFE ;
      private bool n5FEIDDocSerie ;
      private bool n6FEIDDocNro ;
      private bool n7FEIDDocFchEmis ;
      private bool n9FEIDDocPeriodoDesde ;
      private bool n10FEIDDocPeriodoHasta ;
      private bool n11FEIDDocMntBruto ;
      private bool n12FEIDDocFmaPago ;
      private bool n13FEIDDocFchVenc ;
      private bool n14FEEMIRUCEmisor ;
      private bool n15FEEMIRznSoc ;
      private bool n16FEEMINomComercial ;
      private bool n17FEEMIGiroEmis ;
      private bool n19FEEMICorreoEmisor ;
      private bool n20FEEMIEmiSucursal ;
      private bool n21FEEMICdgDGISucur ;
      private bool n22FEEMIDomFiscal ;
      private bool n23FEEMICiudad ;
      private bool n24FEEMIDepartamento ;
      private bool n25FERECTipoDocRecep ;
      private bool n26FERECCodPaisRecep ;
      private bool n27FERECDocRecep ;
      private bool n28FERECRznSocRecep ;
      private bool n29FERECDirRecep ;
      private bool n30FERECCiudadRecep ;
      private bool n31FERECDeptoRecep ;
      private bool n32FERECCP ;
      private bool n33FERECInfoAdicional ;
      private bool n34FETOTTpoMoneda ;
      private bool n35FETOTTpoCambio ;
      private bool n36FETOTMntNoGrv ;
      private bool n37FETOTMntExpoyAsim ;
      private bool n38FETOTMntImpuestoPerc ;
      private bool n39FETOTMntIVaenSusp ;
      private bool n40FETOTMntNetoIvaTasaMin ;
      private bool n41FETOTMntNetoIVATasaBasica ;
      private bool n42FETOTMntNetoIVAOtra ;
      private bool n43FETOTIVATasaMin ;
      private bool n44FETOTIVATasaBasica ;
      private bool n45FETOTMntIVATasaMin ;
      private bool n46FETOTMntIVATasaBasica ;
      private bool n47FETOTMntIVAOtra ;
      private bool n48FETOTMntTotal ;
      private bool n49FETOTMntTotRetenido ;
      private bool n50FETOTCantLinDet ;
      private bool n54FETOTMontoNF ;
      private bool n55FETOTMntPagar ;
      private bool n59DETIndFact ;
      private bool n60DETIndAgenteResp ;
      private bool n61DETNomItem ;
      private bool n62DETDscItem ;
      private bool n63DETCantidad ;
      private bool n64DETUniMed ;
      private bool n65DETPrecioUnitario ;
      private bool n66DETDescuentoPct ;
      private bool n67DETDescuentoMonto ;
      private bool n70DETRecargoPct ;
      private bool n71DETRecargoMnt ;
      private bool n78DETMontoItem ;
      private bool n58DETCod ;
      private bool n69DETDescVal ;
      private bool n73DETRecargoVal ;
      private bool n75DETTasa ;
      private bool n76DETMntSujetoaRet ;
      private bool n77DETValRetPerc ;
      private bool n80SUBGlosaSTI ;
      private bool n81SUBOrdenSTI ;
      private bool n82SUBValSubtotSTI ;
      private bool n84DRGTpoMovDR ;
      private bool n85DRGTpoDR ;
      private bool n86DRGCodDR ;
      private bool n87DRGGlosaDR ;
      private bool n88DRGValorDR ;
      private bool n89DRGIndFactDR ;
      private bool n91MPCodMP ;
      private bool n92MPGlosaMP ;
      private bool n93MPOrdenMP ;
      private bool n94MPValorPago ;
      private bool n96REFIndGlobal ;
      private bool n97REFTpoDocRef ;
      private bool n98REFSerie ;
      private bool n99REFNroCFERef ;
      private bool n100REFRazonRef ;
      private bool n101REFFechaCFEref ;
      /// <summary>
      /// String working copies; each is right-trimmed before its emptiness test in executePrivate.
      /// </summary>
      private String A5FEIDDocSerie ;
      private String A15FEEMIRznSoc ;
      private String A16FEEMINomComercial ;
      private String A17FEEMIGiroEmis ;
      private String A19FEEMICorreoEmisor ;
      private String A20FEEMIEmiSucursal ;
      private String A22FEEMIDomFiscal ;
      private String A23FEEMICiudad ;
      private String A24FEEMIDepartamento ;
      private String A26FERECCodPaisRecep ;
      private String A27FERECDocRecep ;
      private String A28FERECRznSocRecep ;
      private String A29FERECDirRecep ;
      private String A30FERECCiudadRecep ;
      private String A31FERECDeptoRecep ;
      private String A33FERECInfoAdicional ;
      private String A34FETOTTpoMoneda ;
      private String A18FEEMITelefono ;
      private String A52TOTCodRet ;
      private String A60DETIndAgenteResp ;
      private String A61DETNomItem ;
      private String A62DETDscItem ;
      private String A64DETUniMed ;
      private String A58DETCod ;
      private String A57DETTpoCod ;
      private String A74DETCodRet ;
      private String A80SUBGlosaSTI ;
      private String A84DRGTpoMovDR ;
      private String A87DRGGlosaDR ;
      private String A92MPGlosaMP ;
      private String A98REFSerie ;
      private String A100REFRazonRef ;
      /// <summary>
      /// dsDefault is the data store named "Default" taken from the context in both constructors;
      /// pr_default, built in initialize, runs the twelve cursors through it.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays shared with the provider: getResults writes the current row into
      /// element 0 and executePrivate copies it out. The P00062 to P000613 prefixes follow the
      /// cursor names in the definitions, which are cursor numbers 0 to 11.
      /// </summary>
      private long[] P00062_A3FECabId ;
      private DateTime[] P00062_A2FEFechaAlta ;
      private long[] P00062_A1EmpresaId ;
      private short[] P00062_A4FEIDDocTipoCFE ;
      private bool[] P00062_n4FEIDDocTipoCFE ;
      private String[] P00062_A5FEIDDocSerie ;
      private bool[] P00062_n5FEIDDocSerie ;
      private int[] P00062_A6FEIDDocNro ;
      private bool[] P00062_n6FEIDDocNro ;
      private DateTime[] P00062_A7FEIDDocFchEmis ;
      private bool[] P00062_n7FEIDDocFchEmis ;
      private DateTime[] P00062_A9FEIDDocPeriodoDesde ;
      private bool[] P00062_n9FEIDDocPeriodoDesde ;
      private DateTime[] P00062_A10FEIDDocPeriodoHasta ;
      private bool[] P00062_n10FEIDDocPeriodoHasta ;
      private short[] P00062_A11FEIDDocMntBruto ;
      private bool[] P00062_n11FEIDDocMntBruto ;
      private short[] P00062_A12FEIDDocFmaPago ;
      private bool[] P00062_n12FEIDDocFmaPago ;
      private DateTime[] P00062_A13FEIDDocFchVenc ;
      private bool[] P00062_n13FEIDDocFchVenc ;
      private long[] P00062_A14FEEMIRUCEmisor ;
      private bool[] P00062_n14FEEMIRUCEmisor ;
      private String[] P00062_A15FEEMIRznSoc ;
      private bool[] P00062_n15FEEMIRznSoc ;
      private String[] P00062_A16FEEMINomComercial ;
      private bool[] P00062_n16FEEMINomComercial ;
      private String[] P00062_A17FEEMIGiroEmis ;
      private bool[] P00062_n17FEEMIGiroEmis ;
      private String[] P00062_A19FEEMICorreoEmisor ;
      private bool[] P00062_n19FEEMICorreoEmisor ;
      private String[] P00062_A20FEEMIEmiSucursal ;
      private bool[] P00062_n20FEEMIEmiSucursal ;
      private short[] P00062_A21FEEMICdgDGISucur ;
      private bool[] P00062_n21FEEMICdgDGISucur ;
      private String[] P00062_A22FEEMIDomFiscal ;
      private bool[] P00062_n22FEEMIDomFiscal ;
      private String[] P00062_A23FEEMICiudad ;
      private bool[] P00062_n23FEEMICiudad ;
      private String[] P00062_A24FEEMIDepartamento ;
      private bool[] P00062_n24FEEMIDepartamento ;
      private short[] P00062_A25FERECTipoDocRecep ;
      private bool[] P00062_n25FERECTipoDocRecep ;
      private String[] P00062_A26FERECCodPaisRecep ;
      private bool[] P00062_n26FERECCodPaisRecep ;
      private String[] P00062_A27FERECDocRecep ;
      private bool[] P00062_n27FERECDocRecep ;
      private String[] P00062_A28FERECRznSocRecep ;
      private bool[] P00062_n28FERECRznSocRecep ;
      private String[] P00062_A29FERECDirRecep ;
      private bool[] P00062_n29FERECDirRecep ;
      private String[] P00062_A30FERECCiudadRecep ;
      private bool[] P00062_n30FERECCiudadRecep ;
      private String[] P00062_A31FERECDeptoRecep ;
      private bool[] P00062_n31FERECDeptoRecep ;
      private int[] P00062_A32FERECCP ;
      private bool[] P00062_n32FERECCP ;
      private String[] P00062_A33FERECInfoAdicional ;
      private bool[] P00062_n33FERECInfoAdicional ;
      private String[] P00062_A34FETOTTpoMoneda ;
      private bool[] P00062_n34FETOTTpoMoneda ;
      private decimal[] P00062_A35FETOTTpoCambio ;
      private bool[] P00062_n35FETOTTpoCambio ;
      private decimal[] P00062_A36FETOTMntNoGrv ;
      private bool[] P00062_n36FETOTMntNoGrv ;
      private decimal[] P00062_A37FETOTMntExpoyAsim ;
      private bool[] P00062_n37FETOTMntExpoyAsim ;
      private decimal[] P00062_A38FETOTMntImpuestoPerc ;
      private bool[] P00062_n38FETOTMntImpuestoPerc ;
      private decimal[] P00062_A39FETOTMntIVaenSusp ;
      private bool[] P00062_n39FETOTMntIVaenSusp ;
      private decimal[] P00062_A40FETOTMntNetoIvaTasaMin ;
      private bool[] P00062_n40FETOTMntNetoIvaTasaMin ;
      private decimal[] P00062_A41FETOTMntNetoIVATasaBasica ;
      private bool[] P00062_n41FETOTMntNetoIVATasaBasica ;
      private decimal[] P00062_A42FETOTMntNetoIVAOtra ;
      private bool[] P00062_n42FETOTMntNetoIVAOtra ;
      private decimal[] P00062_A43FETOTIVATasaMin ;
      private bool[] P00062_n43FETOTIVATasaMin ;
      private decimal[] P00062_A44FETOTIVATasaBasica ;
      private bool[] P00062_n44FETOTIVATasaBasica ;
      private decimal[] P00062_A45FETOTMntIVATasaMin ;
      private bool[] P00062_n45FETOTMntIVATasaMin ;
      private decimal[] P00062_A46FETOTMntIVATasaBasica ;
      private bool[] P00062_n46FETOTMntIVATasaBasica ;
      private decimal[] P00062_A47FETOTMntIVAOtra ;
      private bool[] P00062_n47FETOTMntIVAOtra ;
      private decimal[] P00062_A48FETOTMntTotal ;
      private bool[] P00062_n48FETOTMntTotal ;
      private decimal[] P00062_A49FETOTMntTotRetenido ;
      private bool[] P00062_n49FETOTMntTotRetenido ;
      private short[] P00062_A50FETOTCantLinDet ;
      private bool[] P00062_n50FETOTCantLinDet ;
      private decimal[] P00062_A54FETOTMontoNF ;
      private bool[] P00062_n54FETOTMontoNF ;
      private decimal[] P00062_A55FETOTMntPagar ;
      private bool[] P00062_n55FETOTMntPagar ;
      private long[] P00063_A1EmpresaId ;
      private DateTime[] P00063_A2FEFechaAlta ;
      private long[] P00063_A3FECabId ;
      private String[] P00063_A18FEEMITelefono ;
      private long[] P00064_A1EmpresaId ;
      private DateTime[] P00064_A2FEFechaAlta ;
      private long[] P00064_A3FECabId ;
      private String[] P00064_A52TOTCodRet ;
      private decimal[] P00064_A53TOTValRetPerc ;
      private short[] P00064_A164TOTRetencPercepsId ;
      private long[] P00065_A1EmpresaId ;
      private DateTime[] P00065_A2FEFechaAlta ;
      private long[] P00065_A3FECabId ;
      private short[] P00065_A56DETNroLinDet ;
      private short[] P00065_A59DETIndFact ;
      private bool[] P00065_n59DETIndFact ;
      private String[] P00065_A60DETIndAgenteResp ;
      private bool[] P00065_n60DETIndAgenteResp ;
      private String[] P00065_A61DETNomItem ;
      private bool[] P00065_n61DETNomItem ;
      private String[] P00065_A62DETDscItem ;
      private bool[] P00065_n62DETDscItem ;
      private decimal[] P00065_A63DETCantidad ;
      private bool[] P00065_n63DETCantidad ;
      private String[] P00065_A64DETUniMed ;
      private bool[] P00065_n64DETUniMed ;
      private decimal[] P00065_A65DETPrecioUnitario ;
      private bool[] P00065_n65DETPrecioUnitario ;
      private decimal[] P00065_A66DETDescuentoPct ;
      private bool[] P00065_n66DETDescuentoPct ;
      private decimal[] P00065_A67DETDescuentoMonto ;
      private bool[] P00065_n67DETDescuentoMonto ;
      private decimal[] P00065_A70DETRecargoPct ;
      private bool[] P00065_n70DETRecargoPct ;
      private decimal[] P00065_A71DETRecargoMnt ;
      private bool[] P00065_n71DETRecargoMnt ;
      private decimal[] P00065_A78DETMontoItem ;
      private bool[] P00065_n78DETMontoItem ;
      private long[] P00066_A1EmpresaId ;
      private DateTime[] P00066_A2FEFechaAlta ;
      private long[] P00066_A3FECabId ;
      private short[] P00066_A56DETNroLinDet ;
      private String[] P00066_A58DETCod ;
      private bool[] P00066_n58DETCod ;
      private String[] P00066_A57DETTpoCod ;
      private short[] P00066_A165DETCodItemId ;
      private long[] P00067_A1EmpresaId ;
      private DateTime[] P00067_A2FEFechaAlta ;
      private long[] P00067_A3FECabId ;
      private short[] P00067_A56DETNroLinDet ;
      private short[] P00067_A68DETDescTipo ;
      private decimal[] P00067_A69DETDescVal ;
      private bool[] P00067_n69DETDescVal ;
      private short[] P00067_A166DETDescId ;
      private long[] P00068_A1EmpresaId ;
      private DateTime[] P00068_A2FEFechaAlta ;
      private long[] P00068_A3FECabId ;
      private short[] P00068_A56DETNroLinDet ;
      private short[] P00068_A72DETRecargoTipo ;
      private decimal[] P00068_A73DETRecargoVal ;
      private bool[] P00068_n73DETRecargoVal ;
      private short[] P00068_A167DetRecargoId ;
      private long[] P00069_A1EmpresaId ;
      private DateTime[] P00069_A2FEFechaAlta ;
      private long[] P00069_A3FECabId ;
      private short[] P00069_A56DETNroLinDet ;
      private String[] P00069_A74DETCodRet ;
      private decimal[] P00069_A75DETTasa ;
      private bool[] P00069_n75DETTasa ;
      private decimal[] P00069_A76DETMntSujetoaRet ;
      private bool[] P00069_n76DETMntSujetoaRet ;
      private decimal[] P00069_A77DETValRetPerc ;
      private bool[] P00069_n77DETValRetPerc ;
      private short[] P00069_A168DetRetPercId ;
      private long[] P000610_A1EmpresaId ;
      private DateTime[] P000610_A2FEFechaAlta ;
      private long[] P000610_A3FECabId ;
      private short[] P000610_A79SUBNroSTI ;
      private String[] P000610_A80SUBGlosaSTI ;
      private bool[] P000610_n80SUBGlosaSTI ;
      private short[] P000610_A81SUBOrdenSTI ;
      private bool[] P000610_n81SUBOrdenSTI ;
      private decimal[] P000610_A82SUBValSubtotSTI ;
      private bool[] P000610_n82SUBValSubtotSTI ;
      private long[] P000611_A1EmpresaId ;
      private DateTime[] P000611_A2FEFechaAlta ;
      private long[] P000611_A3FECabId ;
      private short[] P000611_A83DRGNroLinDR ;
      private String[] P000611_A84DRGTpoMovDR ;
      private bool[] P000611_n84DRGTpoMovDR ;
      private short[] P000611_A85DRGTpoDR ;
      private bool[] P000611_n85DRGTpoDR ;
      private short[] P000611_A86DRGCodDR ;
      private bool[] P000611_n86DRGCodDR ;
      private String[] P000611_A87DRGGlosaDR ;
      private bool[] P000611_n87DRGGlosaDR ;
      private decimal[] P000611_A88DRGValorDR ;
      private bool[] P000611_n88DRGValorDR ;
      private short[] P000611_A89DRGIndFactDR ;
      private bool[] P000611_n89DRGIndFactDR ;
      private long[] P000612_A1EmpresaId ;
      private DateTime[] P000612_A2FEFechaAlta ;
      private long[] P000612_A3FECabId ;
      private short[] P000612_A90MPNroLinMP ;
      private short[] P000612_A91MPCodMP ;
      private bool[] P000612_n91MPCodMP ;
      private String[] P000612_A92MPGlosaMP ;
      private bool[] P000612_n92MPGlosaMP ;
      private short[] P000612_A93MPOrdenMP ;
      private bool[] P000612_n93MPOrdenMP ;
      private decimal[] P000612_A94MPValorPago ;
      private bool[] P000612_n94MPValorPago ;
      private long[] P000613_A1EmpresaId ;
      private DateTime[] P000613_A2FEFechaAlta ;
      private long[] P000613_A3FECabId ;
      private short[] P000613_A95REFNroLinRef ;
      private short[] P000613_A96REFIndGlobal ;
      private bool[] P000613_n96REFIndGlobal ;
      private short[] P000613_A97REFTpoDocRef ;
      private bool[] P000613_n97REFTpoDocRef ;
      private String[] P000613_A98REFSerie ;
      private bool[] P000613_n98REFSerie ;
      private int[] P000613_A99REFNroCFERef ;
      private bool[] P000613_n99REFNroCFERef ;
      private String[] P000613_A100REFRazonRef ;
      private bool[] P000613_n100REFRazonRef ;
      private DateTime[] P000613_A101REFFechaCFEref ;
      private bool[] P000613_n101REFFechaCFEref ;
      private Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType ;
      /// <summary>
      /// AV16 is the Totales part; whether it is attached to the header depends on the currency
      /// check in executePrivate.
      /// </summary>
      private Sdtcfe_dgi_gub_uyTotales AV16cfe_dgi_gub_uyTotales ;
      private Sdtcfe_dgi_gub_uyTotales_RetencPercep AV30cfe_dgi_gub_uyTotalesRETPERC ;
      /// <summary>
      /// AV17 is the result document returned by every entry point; all header parts and lists are
      /// reached through it.
      /// </summary>
      private Sdtcfe_dgi_gub_uyCFEDefType AV17cfe_dgi_gub_uyCFEDefType ;
      /// <summary>
      /// Part and list-element objects being filled; executePrivate replaces each with a new object
      /// before setting its fields.
      /// </summary>
      private Sdtcfe_dgi_gub_uyEmisor AV19cfe_dgi_gub_uyEmisor ;
      private Sdtcfe_dgi_gub_uyItem_Det_Fact AV21cfe_dgi_gub_uyItem_Det_Fact ;
      private Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem AV22cfe_dgi_gub_uyItem_Det_FactCodItem ;
      private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos ;
      private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos ;
      private Sdtcfe_dgi_gub_uyRetPerc AV28cfe_dgi_gub_uyRetPerc ;
      private Sdtcfe_dgi_gub_uySubTotInfo AV29cfe_dgi_gub_uySubTotInfoItem ;
      private Sdtcfe_dgi_gub_uyDscRcgGlobal AV18cfe_dgi_gub_uyDscRcgGlobalItem ;
      private Sdtcfe_dgi_gub_uyMediosPago AV25cfe_dgi_gub_uyMediosPagoItem ;
      private Sdtcfe_dgi_gub_uyReferencia AV27cfe_dgi_gub_uyReferenciaItem ;
      private Sdtcfe_dgi_gub_uyIdDoc_Fact AV20cfe_dgi_gub_uyIdDoc_Fact ;
      private Sdtcfe_dgi_gub_uyReceptor_Fact AV26cfe_dgi_gub_uyReceptor_Fact ;
   }

   /// <summary>
   /// Cursor definitions and row mapping for the procedure. getCursors builds one ForEachCursor per
   /// definition in the same index order that pr_default.execute uses, and getResults copies the
   /// columns of each fetched row into the buffer group for that cursor.
   /// </summary>
   public class facturabdaefactxml__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // cursorDefinitions fills the static def array only on first use, so later calls, from
         // any instance, reuse the same definitions.
         cursorDefinitions();
         // Twelve cursors, one per definition; a cursor's position in this array is the number
         // executePrivate passes to execute, getStatus, readNext and close.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
       };
    }
    /// <summary>
    /// Static, so it is shared by every helper instance; it stays null until the first getCursors
    /// call builds it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Building happens once; after def is set, this check skips rebuilding on every later call.
       if ( def == null )
       {
          Object[] prmP00062;
          // Parameters of the header query. Their names match the :AV32EmpresaId style
          // placeholders in the P00062 SQL, and their values come from the Object[] passed to
          // pr_default.execute(0, ...) in the same order: company id, date, header id.
          prmP00062 = new Object[] {
          new ParDef("AV32EmpresaId",GXType.Int64,10,0) ,
          new ParDef("AV33FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("AV31FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00063;
          // The child queries use plain parameter names such as :EmpresaId; executePrivate passes
          // them the key values read from the header row, in the same three-value order.
          prmP00063 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00064;
          prmP00064 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00065;
          prmP00065 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00066;
          // The per-line cursors 4 to 7 add DETNroLinDet as a fourth Int16 parameter, matching the
          // four values executePrivate passes when it runs them inside the detail loop.
          prmP00066 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0) ,
          new ParDef("DETNroLinDet",GXType.Int16,4,0)
          };
          Object[] prmP00067;
          prmP00067 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0) ,
          new ParDef("DETNroLinDet",GXType.Int16,4,0)
          };
          Object[] prmP00068;
          prmP00068 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0) ,
          new ParDef("DETNroLinDet",GXType.Int16,4,0)
          };
          Object[] prmP00069;
          prmP00069 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0) ,
          new ParDef("DETNroLinDet",GXType.Int16,4,0)
          };
          Object[] prmP000610;
          prmP000610 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP000611;
          prmP000611 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP000612;
          prmP000612 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP000613;
          prmP000613 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          // Twelve definitions; position in this array is the cursor number. Every query filters
          // on EmpresaId, FEFechaAlta and FECabId, and the per-line ones also on DETNroLinDet.
          // Each ORDER BY names only columns that the WHERE clause fixes to one value, so the
          // order of rows within a result is not set by the query.
          def= new CursorDef[] {
              new CursorDef("P00062", "SELECT FECabId, FEFechaAlta, EmpresaId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis, FEIDDocPeriodoDesde, FEIDDocPeriodoHasta, FEIDDocMntBruto, FEIDDocFmaPago, FEIDDocFchVenc, FEEMIRUCEmisor, FEEMIRznSoc, FEEMINomComercial, FEEMIGiroEmis, FEEMICorreoEmisor, FEEMIEmiSucursal, FEEMICdgDGISucur, FEEMIDomFiscal, FEEMICiudad, FEEMIDepartamento, FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FERECRznSocRecep, FERECDirRecep, FERECCiudadRecep, FERECDeptoRecep, FERECCP, FERECInfoAdicional, FETOTTpoMoneda, FETOTTpoCambio, FETOTMntNoGrv, "
              + "FETOTMntExpoyAsim, FETOTMntImpuestoPerc, FETOTMntIVaenSusp, FETOTMntNetoIvaTasaMin, FETOTMntNetoIVATasaBasica, FETOTMntNetoIVAOtra, FETOTIVATasaMin, FETOTIVATasaBasica, FETOTMntIVATasaMin, FETOTMntIVATasaBasica, FETOTMntIVAOtra, FETOTMntTotal, FETOTMntTotRetenido, FETOTCantLinDet, FETOTMontoNF, FETOTMntPagar FROM FACAB WHERE EmpresaId = :AV32EmpresaId and FEFechaAlta = :AV33FEFechaAlta and FECabId = :AV31FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00062,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00063", "SELECT EmpresaId, FEFechaAlta, FECabId, FEEMITelefono FROM FACABEMITELEFONO WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00063,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00064", "SELECT EmpresaId, FEFechaAlta, FECabId, TOTCodRet, TOTValRetPerc, TOTRetencPercepsId FROM FACABTOTRETENCPERCEP WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00064,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00065", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETIndAgenteResp, DETNomItem, DETDscItem, DETCantidad, DETUniMed, DETPrecioUnitario, DETDescuentoPct, DETDescuentoMonto, DETRecargoPct, DETRecargoMnt, DETMontoItem FROM FACABDET WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00065,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00066", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETCod, DETTpoCod, DETCodItemId FROM FACABDETCODITEM WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId and DETNroLinDet = :DETNroLinDet ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, GxErrorMask.GX_NOMASK, false, this,prmP00066,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00067", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETDescTipo, DETDescVal, DETDescId FROM FACABDETSUBDESC WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId and DETNroLinDet = :DETNroLinDet ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, GxErrorMask.GX_NOMASK, false, this,prmP00067,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00068", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETRecargoTipo, DETRecargoVal, DetRecargoId FROM FACABDETSUBRECARGO WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId and DETNroLinDet = :DETNroLinDet ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, GxErrorMask.GX_NOMASK, false, this,prmP00068,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00069", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETCodRet, DETTasa, DETMntSujetoaRet, DETValRetPerc, DetRetPercId FROM FACABDETRETPERC WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId and DETNroLinDet = :DETNroLinDet ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, GxErrorMask.GX_NOMASK, false, this,prmP00069,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P000610", "SELECT EmpresaId, FEFechaAlta, FECabId, SUBNroSTI, SUBGlosaSTI, SUBOrdenSTI, SUBValSubtotSTI FROM FACABSUBTOTINFO WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmP000610,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P000611", "SELECT EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR, DRGTpoMovDR, DRGTpoDR, DRGCodDR, DRGGlosaDR, DRGValorDR, DRGIndFactDR FROM FACABDRGGLOBAL WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmP000611,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P000612", "SELECT EmpresaId, FEFechaAlta, FECabId, MPNroLinMP, MPCodMP, MPGlosaMP, MPOrdenMP, MPValorPago FROM FACABMEDIOSPAGOS WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmP000612,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P000613", "SELECT EmpresaId, FEFechaAlta, FECabId, REFNroLinRef, REFIndGlobal, REFTpoDocRef, REFSerie, REFNroCFERef, REFRazonRef, REFFechaCFEref FROM FACABREFERENCIAS WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmP000613,100, GxCacheFrequency.OFF,true,false )
          };
       }
    }

    /// <summary>
    /// Returns the constant 1; nothing in this file varies it.
    /// </summary>
    public override int getVersion( )
    {
       return 1;
    }

    /// <summary>
    /// Called for each fetched row with the cursor number, the row reader and that cursor's buffer
    /// group. Reader columns are 1-based while buf indexes are 0-based. Key columns and row ids are
    /// read with no null flag; each other nullable column is read and then followed by wasNull for
    /// the same column into the next buf slot.
    /// </summary>
    public override void getResults( int cursor ,
                                    IFieldGetter rslt ,
                                    Object[] buf )
    {
       // Each case fills only its cursor's buffer group; a cursor number outside 0 to 11 matches
       // no case and leaves buf unchanged.
       switch ( cursor )
       {
             // Header row: 50 columns into buf[0] to buf[96]. The three keys take buf[0] to
             // buf[2]; from column 4 on each column takes two slots, the value at 2*col-5 and its
             // flag right after. Example: column 50, FETOTMntPagar, goes to buf[95] and its flag
             // to buf[96]. Column 2 is read with getGXDateTime and the four document dates with
             // getGXDate.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((String[]) buf[5])[0] = rslt.getString(5, 1);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((int[]) buf[7])[0] = rslt.getInt(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((DateTime[]) buf[11])[0] = rslt.getGXDate(8);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((DateTime[]) buf[13])[0] = rslt.getGXDate(9);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((short[]) buf[15])[0] = rslt.getShort(10);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((short[]) buf[17])[0] = rslt.getShort(11);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((DateTime[]) buf[19])[0] = rslt.getGXDate(12);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                ((long[]) buf[21])[0] = rslt.getLong(13);
                ((bool[]) buf[22])[0] = rslt.wasNull(13);
                ((String[]) buf[23])[0] = rslt.getVarchar(14);
                ((bool[]) buf[24])[0] = rslt.wasNull(14);
                ((String[]) buf[25])[0] = rslt.getVarchar(15);
                ((bool[]) buf[26])[0] = rslt.wasNull(15);
                ((String[]) buf[27])[0] = rslt.getString(16, 1);
                ((bool[]) buf[28])[0] = rslt.wasNull(16);
                ((String[]) buf[29])[0] = rslt.getString(17, 40);
                ((bool[]) buf[30])[0] = rslt.wasNull(17);
                ((String[]) buf[31])[0] = rslt.getString(18, 12);
                ((bool[]) buf[32])[0] = rslt.wasNull(18);
                ((short[]) buf[33])[0] = rslt.getShort(19);
                ((bool[]) buf[34])[0] = rslt.wasNull(19);
                ((String[]) buf[35])[0] = rslt.getVarchar(20);
                ((bool[]) buf[36])[0] = rslt.wasNull(20);
                ((String[]) buf[37])[0] = rslt.getVarchar(21);
                ((bool[]) buf[38])[0] = rslt.wasNull(21);
                ((String[]) buf[39])[0] = rslt.getString(22, 40);
                ((bool[]) buf[40])[0] = rslt.wasNull(22);
                ((short[]) buf[41])[0] = rslt.getShort(23);
                ((bool[]) buf[42])[0] = rslt.wasNull(23);
                ((String[]) buf[43])[0] = rslt.getString(24, 2);
                ((bool[]) buf[44])[0] = rslt.wasNull(24);
                ((String[]) buf[45])[0] = rslt.getString(25, 20);
                ((bool[]) buf[46])[0] = rslt.wasNull(25);
                ((String[]) buf[47])[0] = rslt.getVarchar(26);
                ((bool[]) buf[48])[0] = rslt.wasNull(26);
                ((String[]) buf[49])[0] = rslt.getString(27, 40);
                ((bool[]) buf[50])[0] = rslt.wasNull(27);
                ((String[]) buf[51])[0] = rslt.getString(28, 40);
                ((bool[]) buf[52])[0] = rslt.wasNull(28);
                ((String[]) buf[53])[0] = rslt.getString(29, 40);
                ((bool[]) buf[54])[0] = rslt.wasNull(29);
                ((int[]) buf[55])[0] = rslt.getInt(30);
                ((bool[]) buf[56])[0] = rslt.wasNull(30);
                ((String[]) buf[57])[0] = rslt.getVarchar(31);
                ((bool[]) buf[58])[0] = rslt.wasNull(31);
                ((String[]) buf[59])[0] = rslt.getVarchar(32);
                ((bool[]) buf[60])[0] = rslt.wasNull(32);
                ((decimal[]) buf[61])[0] = rslt.getDecimal(33);
                ((bool[]) buf[62])[0] = rslt.wasNull(33);
                ((decimal[]) buf[63])[0] = rslt.getDecimal(34);
                ((bool[]) buf[64])[0] = rslt.wasNull(34);
                ((decimal[]) buf[65])[0] = rslt.getDecimal(35);
                ((bool[]) buf[66])[0] = rslt.wasNull(35);
                ((decimal[]) buf[67])[0] = rslt.getDecimal(36);
                ((bool[]) buf[68])[0] = rslt.wasNull(36);
                ((decimal[]) buf[69])[0] = rslt.getDecimal(37);
                ((bool[]) buf[70])[0] = rslt.wasNull(37);
                ((decimal[]) buf[71])[0] = rslt.getDecimal(38);
                ((bool[]) buf[72])[0] = rslt.wasNull(38);
                ((decimal[]) buf[73])[0] = rslt.getDecimal(39);
                ((bool[]) buf[74])[0] = rslt.wasNull(39);
                ((decimal[]) buf[75])[0] = rslt.getDecimal(40);
                ((bool[]) buf[76])[0] = rslt.wasNull(40);
                ((decimal[]) buf[77])[0] = rslt.getDecimal(41);
                ((bool[]) buf[78])[0] = rslt.wasNull(41);
                ((decimal[]) buf[79])[0] = rslt.getDecimal(42);
                ((bool[]) buf[80])[0] = rslt.wasNull(42);
                ((decimal[]) buf[81])[0] = rslt.getDecimal(43);
                ((bool[]) buf[82])[0] = rslt.wasNull(43);
                ((decimal[]) buf[83])[0] = rslt.getDecimal(44);
                ((bool[]) buf[84])[0] = rslt.wasNull(44);
                ((decimal[]) buf[85])[0] = rslt.getDecimal(45);
                ((bool[]) buf[86])[0] = rslt.wasNull(45);
                ((decimal[]) buf[87])[0] = rslt.getDecimal(46);
                ((bool[]) buf[88])[0] = rslt.wasNull(46);
                ((decimal[]) buf[89])[0] = rslt.getDecimal(47);
                ((bool[]) buf[90])[0] = rslt.wasNull(47);
                ((short[]) buf[91])[0] = rslt.getShort(48);
                ((bool[]) buf[92])[0] = rslt.wasNull(48);
                ((decimal[]) buf[93])[0] = rslt.getDecimal(49);
                ((bool[]) buf[94])[0] = rslt.wasNull(49);
                ((decimal[]) buf[95])[0] = rslt.getDecimal(50);
                ((bool[]) buf[96])[0] = rslt.wasNull(50);
                // Each case returns right after its mapping, so no case falls into the next one.
                return;
             // Phone row: the three keys and the phone, read with getString at width 12; no null
             // flag is recorded for it.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 12);
                return;
             // Header retention row: three keys, then code, value and row id, none of them with a
             // null flag.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 2);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             // Detail line: four keys including the line number, then twelve nullable columns at
             // two slots each, the value at buf[2n-6] and its flag at buf[2n-5]. Example: column
             // 16, DETMontoItem, fills buf[26] and buf[27]. The column order matches the P00065
             // buffer group built in initialize.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 2);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((String[]) buf[8])[0] = rslt.getString(7, 70);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((String[]) buf[10])[0] = rslt.getVarchar(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((decimal[]) buf[12])[0] = rslt.getDecimal(9);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((String[]) buf[14])[0] = rslt.getString(10, 4);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                ((decimal[]) buf[16])[0] = rslt.getDecimal(11);
                ((bool[]) buf[17])[0] = rslt.wasNull(11);
                ((decimal[]) buf[18])[0] = rslt.getDecimal(12);
                ((bool[]) buf[19])[0] = rslt.wasNull(12);
                ((decimal[]) buf[20])[0] = rslt.getDecimal(13);
                ((bool[]) buf[21])[0] = rslt.wasNull(13);
                ((decimal[]) buf[22])[0] = rslt.getDecimal(14);
                ((bool[]) buf[23])[0] = rslt.wasNull(14);
                ((decimal[]) buf[24])[0] = rslt.getDecimal(15);
                ((bool[]) buf[25])[0] = rslt.wasNull(15);
                ((decimal[]) buf[26])[0] = rslt.getDecimal(16);
                ((bool[]) buf[27])[0] = rslt.wasNull(16);
                return;
             // Item code row: DETCod has a null flag in buf[5]; DETTpoCod and the row id are read
             // without one.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 35);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 2);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                return;
             // Sub-discount row: four keys, then type, value and row id; only the value carries a
             // null flag.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                return;
             // Sub-surcharge row, same layout as the sub-discount row: only the value in buf[5]
             // carries a null flag, in buf[6].
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                return;
             // Line retention row: the code without a flag, then rate, subject amount and value
             // each followed by a flag, and the row id last in buf[11].
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((decimal[]) buf[9])[0] = rslt.getDecimal(8);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((short[]) buf[11])[0] = rslt.getShort(9);
                return;
             // Subtotal row: glosa, order and value each followed by a null flag; the subtotal
             // number in buf[3] has none.
             case 8 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 30);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((decimal[]) buf[8])[0] = rslt.getDecimal(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                return;
             // Global discount or surcharge row: line number without a flag, then six nullable
             // columns in pairs up to buf[15].
             case 9 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((short[]) buf[8])[0] = rslt.getShort(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((String[]) buf[10])[0] = rslt.getString(8, 70);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((decimal[]) buf[12])[0] = rslt.getDecimal(9);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((short[]) buf[14])[0] = rslt.getShort(10);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                return;
             // Payment means row: line number without a flag, then code, glosa, order and paid
             // value, each followed by its null flag.
             case 10 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 70);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((short[]) buf[8])[0] = rslt.getShort(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((decimal[]) buf[10])[0] = rslt.getDecimal(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                return;
             // Reference row: line number without a flag, then six nullable columns in pairs; the
             // reference date is read with getGXDate into buf[14], and executePrivate later drops
             // its time part with ResetTime.
             case 11 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((String[]) buf[8])[0] = rslt.getString(7, 3);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((int[]) buf[10])[0] = rslt.getInt(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((String[]) buf[12])[0] = rslt.getString(9, 70);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                return;
       }
    }

 }

}
