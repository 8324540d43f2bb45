/*
 * Builds one in-memory CFE document of the Eresg kind from the stored rows of a single header,
 * identified by company id, registration date and header id. The header row from FACE fills the
 * IdDoc, Emisor, Receptor and Totales parts of the encabezado. The phone, totals-retention,
 * detail, per-line retention, subtotal and reference tables are then read with the same three key
 * values, and their rows are added to the matching lists. Callers run the work synchronously
 * through execute or executeUdp, or queue it on a pool thread through executeSubmit. Each path
 * sets the inputs, calls initialize to bind fetch buffers to the cursors, then runs
 * executePrivate, which ends with cleanup. The companion helper class holds the seven SQL
 * statements and copies each fetched row's columns into the one-element arrays that executePrivate
 * reads.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Cryptography;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Search;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.EnterpriseServices;
using GeneXus.Programs.genexusbootstrap;
using System.Security.Principal;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// A procedure object that carries its inputs, its result and every per-row value in instance
   /// fields. One instance should therefore run one build at a time: execute, executeUdp and the
   /// queued path all overwrite the same fields before reading the database.
   /// </summary>
   public class facturabdaeresgxml : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the configured data stores and
      /// marks the instance as main. Because of that mark, cleanup closes this context's
      /// connections when the build ends. The parameterless form is also what executeSubmit uses
      /// for its background copy.
      /// </summary>
      public facturabdaeresgxml( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Constructor for use inside a caller's context. IsMain stays false, so cleanup leaves the
      /// caller's connections open, and the default data store is looked up from the shared
      /// context.
      /// </summary>
      public facturabdaeresgxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It stores the three key values, creates a fresh empty result,
      /// binds cursors through initialize, then runs the build. If no FACE row matches the key, the
      /// loop in executePrivate never runs and the caller gets back the empty object created here.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
      {
         this.AV20EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV21FECabId = aP2_FECabId;
         // A new result object on every call means a reused instance cannot carry lists or
         // children over from an earlier build into this one.
         this.AV12cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         // initialize must run before executePrivate, because it allocates the fetch buffers and
         // creates pr_default, which every cursor call in executePrivate uses.
         initialize();
         executePrivate();
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV12cfe_dgi_gub_uyCFEDefType;
      }

      /// <summary>
      /// Same sequence as execute, but the result is handed back as the return value. It is also
      /// kept in the aP3 field.
      /// </summary>
      public Sdtcfe_dgi_gub_uyCFEDefType executeUdp( long aP0_EmpresaId ,
                                                     DateTime aP1_FEFechaAlta ,
                                                     long aP2_FECabId )
      {
         this.AV20EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV21FECabId = aP2_FECabId;
         this.AV12cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         initialize();
         executePrivate();
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV12cfe_dgi_gub_uyCFEDefType;
         return AV12cfe_dgi_gub_uyCFEDefType ;
      }

      /// <summary>
      /// Asynchronous entry point. A separate instance receives copies of the inputs and its own
      /// result object. That instance is initialized here and then queued on the thread pool, and
      /// control returns without waiting for the queued work.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
      {
         facturabdaeresgxml objfacturabdaeresgxml;
         // The parameterless constructor gives the background copy its own context with IsMain
         // set. Its cleanup therefore closes only that context's connections and never the
         // caller's.
         objfacturabdaeresgxml = new facturabdaeresgxml();
         objfacturabdaeresgxml.AV20EmpresaId = aP0_EmpresaId;
         objfacturabdaeresgxml.AV9FEFechaAlta = aP1_FEFechaAlta;
         objfacturabdaeresgxml.AV21FECabId = aP2_FECabId;
         objfacturabdaeresgxml.AV12cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         // Seeds the new instance's context from the caller's context before any cursor is bound,
         // so the background build starts from the caller's settings.
         objfacturabdaeresgxml.context.SetSubmitInitialConfig(context);
         // Cursors and buffers are bound on the new instance before queuing, so by the time the
         // pool thread calls executePrivate, pr_default on that object already exists.
         objfacturabdaeresgxml.initialize();
         // The delegate points at this instance's executePrivateCatch, but the state argument is
         // the new object. The callback casts that state and runs executePrivate on it, so the
         // work reads and writes only the background copy's fields.
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objfacturabdaeresgxml);
         // This assignment happens right after queuing, before the pool thread has necessarily
         // started the build.
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV12cfe_dgi_gub_uyCFEDefType;
      }

      /// <summary>
      /// Pool-thread wrapper for executeSubmit. stateInfo must be a facturabdaeresgxml that has
      /// already gone through initialize.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((facturabdaeresgxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under the "Design" source first, because
            // the submitting caller has already returned and would not otherwise see it.
            GXUtil.SaveToEventLog("Design", e);
            // Rethrowing with a bare throw keeps the original stack trace; the exception is not
            // swallowed after logging.
            throw;
         }
      }

      /// <summary>
      /// Runs the whole mapping. Cursor 0 fetches the header row. Inside its loop, cursors 1 to 6
      /// each run with the header's key, and the nested cursor 4 also takes the detail line number.
      /// Every inner cursor is closed before the next one opens. After the first header row the
      /// loop breaks, then cursor 0 is closed and cleanup runs.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00102 */
         pr_default.execute(0, new Object[] {AV20EmpresaId, AV9FEFechaAlta, AV21FECabId});
         // Status 101 from getStatus marks that the cursor has no current row. An empty result
         // therefore skips the body entirely, and each readNext further down ends its loop the
         // same way.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch writes the current row into the one-element P00102 arrays, which are
            // wired up in initialize. These lines copy slot 0 into scalar fields, and the mapping
            // below reads only the scalars.
            A3FECabId = P00102_A3FECabId[0];
            A2FEFechaAlta = P00102_A2FEFechaAlta[0];
            A1EmpresaId = P00102_A1EmpresaId[0];
            A4FEIDDocTipoCFE = P00102_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = P00102_n4FEIDDocTipoCFE[0];
            A5FEIDDocSerie = P00102_A5FEIDDocSerie[0];
            n5FEIDDocSerie = P00102_n5FEIDDocSerie[0];
            A6FEIDDocNro = P00102_A6FEIDDocNro[0];
            n6FEIDDocNro = P00102_n6FEIDDocNro[0];
            A7FEIDDocFchEmis = P00102_A7FEIDDocFchEmis[0];
            n7FEIDDocFchEmis = P00102_n7FEIDDocFchEmis[0];
            A8FEIDDocTipoTraslado = P00102_A8FEIDDocTipoTraslado[0];
            n8FEIDDocTipoTraslado = P00102_n8FEIDDocTipoTraslado[0];
            A14FEEMIRUCEmisor = P00102_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P00102_n14FEEMIRUCEmisor[0];
            A15FEEMIRznSoc = P00102_A15FEEMIRznSoc[0];
            n15FEEMIRznSoc = P00102_n15FEEMIRznSoc[0];
            A16FEEMINomComercial = P00102_A16FEEMINomComercial[0];
            n16FEEMINomComercial = P00102_n16FEEMINomComercial[0];
            A17FEEMIGiroEmis = P00102_A17FEEMIGiroEmis[0];
            n17FEEMIGiroEmis = P00102_n17FEEMIGiroEmis[0];
            A19FEEMICorreoEmisor = P00102_A19FEEMICorreoEmisor[0];
            n19FEEMICorreoEmisor = P00102_n19FEEMICorreoEmisor[0];
            A20FEEMIEmiSucursal = P00102_A20FEEMIEmiSucursal[0];
            n20FEEMIEmiSucursal = P00102_n20FEEMIEmiSucursal[0];
            A21FEEMICdgDGISucur = P00102_A21FEEMICdgDGISucur[0];
            n21FEEMICdgDGISucur = P00102_n21FEEMICdgDGISucur[0];
            A22FEEMIDomFiscal = P00102_A22FEEMIDomFiscal[0];
            n22FEEMIDomFiscal = P00102_n22FEEMIDomFiscal[0];
            A23FEEMICiudad = P00102_A23FEEMICiudad[0];
            n23FEEMICiudad = P00102_n23FEEMICiudad[0];
            A24FEEMIDepartamento = P00102_A24FEEMIDepartamento[0];
            n24FEEMIDepartamento = P00102_n24FEEMIDepartamento[0];
            A25FERECTipoDocRecep = P00102_A25FERECTipoDocRecep[0];
            n25FERECTipoDocRecep = P00102_n25FERECTipoDocRecep[0];
            A26FERECCodPaisRecep = P00102_A26FERECCodPaisRecep[0];
            n26FERECCodPaisRecep = P00102_n26FERECCodPaisRecep[0];
            A27FERECDocRecep = P00102_A27FERECDocRecep[0];
            n27FERECDocRecep = P00102_n27FERECDocRecep[0];
            A28FERECRznSocRecep = P00102_A28FERECRznSocRecep[0];
            n28FERECRznSocRecep = P00102_n28FERECRznSocRecep[0];
            A29FERECDirRecep = P00102_A29FERECDirRecep[0];
            n29FERECDirRecep = P00102_n29FERECDirRecep[0];
            A30FERECCiudadRecep = P00102_A30FERECCiudadRecep[0];
            n30FERECCiudadRecep = P00102_n30FERECCiudadRecep[0];
            A31FERECDeptoRecep = P00102_A31FERECDeptoRecep[0];
            n31FERECDeptoRecep = P00102_n31FERECDeptoRecep[0];
            A32FERECCP = P00102_A32FERECCP[0];
            n32FERECCP = P00102_n32FERECCP[0];
            A33FERECInfoAdicional = P00102_A33FERECInfoAdicional[0];
            n33FERECInfoAdicional = P00102_n33FERECInfoAdicional[0];
            A34FETOTTpoMoneda = P00102_A34FETOTTpoMoneda[0];
            n34FETOTTpoMoneda = P00102_n34FETOTTpoMoneda[0];
            A35FETOTTpoCambio = P00102_A35FETOTTpoCambio[0];
            n35FETOTTpoCambio = P00102_n35FETOTTpoCambio[0];
            A49FETOTMntTotRetenido = P00102_A49FETOTMntTotRetenido[0];
            n49FETOTMntTotRetenido = P00102_n49FETOTMntTotRetenido[0];
            A50FETOTCantLinDet = P00102_A50FETOTCantLinDet[0];
            n50FETOTCantLinDet = P00102_n50FETOTCantLinDet[0];
            // A fresh IdDoc object per header row, so values from any earlier object are not
            // reused.
            AV10cfe_dgi_gub_uyIdDoc_Resg = new Sdtcfe_dgi_gub_uyIdDoc_Resg(context);
            // Zero counts as "no value", so TipoCFE stays unset when the column is 0. The same
            // rule applies to every numeric field below: 0 or 0.0 leaves the target property
            // untouched.
            if ( ! (0==A4FEIDDocTipoCFE) )
            {
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Tipocfe = A4FEIDDocTipoCFE;
            }
            // The IdDoc object is attached to the encabezado before Serie, Nro and FchEmis are
            // filled in. The later lines then set properties on the object that was just attached.
            AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Iddoc = AV10cfe_dgi_gub_uyIdDoc_Resg;
            // Blank test on the trimmed text, while the untrimmed value is what gets stored. For
            // example, "   " trims to "" and is skipped, whereas "A  " passes the test and is
            // stored as "A  ".
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A5FEIDDocSerie))) )
            {
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Serie = A5FEIDDocSerie;
            }
            if ( ! (0==A6FEIDDocNro) )
            {
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Nro = A6FEIDDocNro;
            }
            // DateTime.MinValue stands for "no date" here and is also the initial value given to
            // the field in initialize. Only a real date reaches the conversion.
            if ( ! (DateTime.MinValue==A7FEIDDocFchEmis) )
            {
               // The time part is removed first. prcfechaastring then returns the date as text
               // through the out parameter GXt_char1, and that text becomes FchEmis. The emission
               // date is therefore stored as a string, not as a DateTime.
               new prcfechaastring(context ).execute(  DateTimeUtil.ResetTime( A7FEIDDocFchEmis), out  GXt_char1) ;
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Fchemis = GXt_char1;
            }
            // A fresh Emisor object per header row, attached to the encabezado right away and
            // filled in by the checks that follow.
            AV11cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
            AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Emisor = AV11cfe_dgi_gub_uyEmisor;
            // A RUC of 0 is treated as absent, so the property is left at whatever the new Emisor
            // object starts with.
            if ( ! (0==A14FEEMIRUCEmisor) )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = A14FEEMIRUCEmisor;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A15FEEMIRznSoc))) )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Rznsoc = A15FEEMIRznSoc;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A16FEEMINomComercial))) )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Nomcomercial = A16FEEMINomComercial;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A17FEEMIGiroEmis))) )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Giroemis = A17FEEMIGiroEmis;
            }
            /* Using cursor P00103 */
            pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Reads every FACE_Tel row for this header and adds each phone to the Emisor's
            // Telefonos list. The query orders only by the three key columns, which all rows
            // share, so the database does not promise any particular phone order.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A18FEEMITelefono = P00103_A18FEEMITelefono[0];
               // Each phone is added as read, with no blank or duplicate check: two rows with the
               // same number give two list entries.
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Telefonos.Add(A18FEEMITelefono, 0);
               pr_default.readNext(1);
            }
            // Closing cursor 1 here lets it be executed again with fresh parameters. Leaving it
            // open would keep its result set alive while the next cursor runs.
            pr_default.close(1);
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A19FEEMICorreoEmisor))) )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A19FEEMICorreoEmisor;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A20FEEMIEmiSucursal))) )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Emisucursal = A20FEEMIEmiSucursal;
            }
            if ( ! (0==A21FEEMICdgDGISucur) )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Cdgdgisucur = A21FEEMICdgDGISucur;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A22FEEMIDomFiscal))) )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = A22FEEMIDomFiscal;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A23FEEMICiudad))) )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = A23FEEMICiudad;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A24FEEMIDepartamento))) )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Departamento = A24FEEMIDepartamento;
            }
            // A Receptor object is created and attached only when TipoDocRecep is nonzero. When it
            // is 0, no new object is created or attached on this pass, and the branch below holds
            // only a marker comment.
            if ( (0==A25FERECTipoDocRecep) )
            {
               /* No conversion available. */
            }
            else
            {
               AV13cfe_dgi_gub_uyReceptor_Resg = new Sdtcfe_dgi_gub_uyReceptor_Resg(context);
               AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Receptor = AV13cfe_dgi_gub_uyReceptor_Resg;
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Tipodocrecep = A25FERECTipoDocRecep;
            }
            // These receptor fields follow the same trimmed-blank rule as the emisor fields. Each
            // one is written to the object currently held in AV13.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A26FERECCodPaisRecep))) )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Codpaisrecep = A26FERECCodPaisRecep;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A27FERECDocRecep))) )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Docrecep = A27FERECDocRecep;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A28FERECRznSocRecep))) )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Rznsocrecep = A28FERECRznSocRecep;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A29FERECDirRecep))) )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Dirrecep = A29FERECDirRecep;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A30FERECCiudadRecep))) )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Ciudadrecep = A30FERECCiudadRecep;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A31FERECDeptoRecep))) )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Deptorecep = A31FERECDeptoRecep;
            }
            // A postal code of 0 is treated as absent, so Cp is set only for nonzero values. For
            // example, 11000 is stored and 0 is skipped.
            if ( (0==A32FERECCP) )
            {
               /* No conversion available. */
            }
            else
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Cp = A32FERECCP;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A33FERECInfoAdicional))) )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Infoadicional = A33FERECInfoAdicional;
            }
            // The Totales object is created and attached only when the currency code is non-blank.
            // The exchange rate, retained total, line count and the totals-retention list below
            // all write into the object held in AV14.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A34FETOTTpoMoneda))) )
            {
               AV14cfe_dgi_gub_uyTotales_Resg = new Sdtcfe_dgi_gub_uyTotales_Resg(context);
               AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Totales = AV14cfe_dgi_gub_uyTotales_Resg;
               AV14cfe_dgi_gub_uyTotales_Resg.gxTpr_Tpomoneda = A34FETOTTpoMoneda;
            }
            // Decimal zero is compared exactly, so 0.00 from the database skips the assignment,
            // while 0.01 is stored.
            if ( (Convert.ToDecimal(0)==A35FETOTTpoCambio) )
            {
               /* No conversion available. */
            }
            else
            {
               AV14cfe_dgi_gub_uyTotales_Resg.gxTpr_Tpocambio = A35FETOTTpoCambio;
            }
            if ( (Convert.ToDecimal(0)==A49FETOTMntTotRetenido) )
            {
               /* No conversion available. */
            }
            else
            {
               AV14cfe_dgi_gub_uyTotales_Resg.gxTpr_Mnttotretenido = A49FETOTMntTotRetenido;
            }
            // The stored line count is copied as is. It is not compared with the number of detail
            // rows that cursor 3 later returns.
            if ( (0==A50FETOTCantLinDet) )
            {
               /* No conversion available. */
            }
            else
            {
               AV14cfe_dgi_gub_uyTotales_Resg.gxTpr_Cantlindet = A50FETOTCantLinDet;
            }
            /* Using cursor P00104 */
            pr_default.execute(2, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Each FACE_TotalesRetenc row becomes one RetencPercep entry on the totals object.
            // Again the query orders only by the shared key, so entry order is whatever the
            // database returns.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A52TOTCodRet = P00104_A52TOTCodRet[0];
               A53TOTValRetPerc = P00104_A53TOTValRetPerc[0];
               A164TOTRetencPercepsId = P00104_A164TOTRetencPercepsId[0];
               // A new entry object per row is needed because the same variable is added to the
               // list on every pass. Reusing one object would make every list slot refer to the
               // last row's values.
               AV15cfe_dgi_gub_uyTotales_ResgRETPERC = new Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep(context);
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A52TOTCodRet))) )
               {
                  AV15cfe_dgi_gub_uyTotales_ResgRETPERC.gxTpr_Codret = A52TOTCodRet;
               }
               if ( (Convert.ToDecimal(0)==A53TOTValRetPerc) )
               {
                  /* No conversion available. */
               }
               else
               {
                  AV15cfe_dgi_gub_uyTotales_ResgRETPERC.gxTpr_Valretperc = A53TOTValRetPerc;
               }
               // The entry is added even when both its code and its value were skipped as empty,
               // so a row with a blank code and 0 value still adds an entry with neither property
               // set by this code.
               AV14cfe_dgi_gub_uyTotales_Resg.gxTpr_Retencperceps.Add(AV15cfe_dgi_gub_uyTotales_ResgRETPERC, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            /* Using cursor P00105 */
            pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A56DETNroLinDet = P00105_A56DETNroLinDet[0];
               A59DETIndFact = P00105_A59DETIndFact[0];
               n59DETIndFact = P00105_n59DETIndFact[0];
               // New item object per detail row. It collects its own retentions before being added
               // to the Items list.
               AV16cfe_dgi_gub_uyItem_Resg = new Sdtcfe_dgi_gub_uyItem_Resg(context);
               // A line number of 0 leaves Nrolindet unset on the item, but the value 0 is still
               // passed to cursor 4 below, which then looks for retention rows with line number 0.
               if ( (0==A56DETNroLinDet) )
               {
                  /* No conversion available. */
               }
               else
               {
                  AV16cfe_dgi_gub_uyItem_Resg.gxTpr_Nrolindet = A56DETNroLinDet;
               }
               if ( (0==A59DETIndFact) )
               {
                  /* No conversion available. */
               }
               else
               {
                  AV16cfe_dgi_gub_uyItem_Resg.gxTpr_Indfact = A59DETIndFact;
               }
               /* Using cursor P00106 */
               pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A74DETCodRet = P00106_A74DETCodRet[0];
                  A75DETTasa = P00106_A75DETTasa[0];
                  n75DETTasa = P00106_n75DETTasa[0];
                  A76DETMntSujetoaRet = P00106_A76DETMntSujetoaRet[0];
                  n76DETMntSujetoaRet = P00106_n76DETMntSujetoaRet[0];
                  A77DETValRetPerc = P00106_A77DETValRetPerc[0];
                  n77DETValRetPerc = P00106_n77DETValRetPerc[0];
                  A168DetRetPercId = P00106_A168DetRetPercId[0];
                  // A fresh retention object per row, for the same reason as the totals
                  // retentions: each list slot must hold its own object.
                  AV17cfe_dgi_gub_uyRetPerc_Resg = new Sdtcfe_dgi_gub_uyRetPerc_Resg(context);
                  if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A74DETCodRet))) )
                  {
                     AV17cfe_dgi_gub_uyRetPerc_Resg.gxTpr_Codret = A74DETCodRet;
                  }
                  // Tasa, MntSujetoaRet and ValRetPerc are each set only when nonzero. A row with
                  // rate 0 and amount 1500.00 therefore gets only the amount and the value
                  // properties.
                  if ( (Convert.ToDecimal(0)==A75DETTasa) )
                  {
                     /* No conversion available. */
                  }
                  else
                  {
                     AV17cfe_dgi_gub_uyRetPerc_Resg.gxTpr_Tasa = A75DETTasa;
                  }
                  if ( (Convert.ToDecimal(0)==A76DETMntSujetoaRet) )
                  {
                     /* No conversion available. */
                  }
                  else
                  {
                     AV17cfe_dgi_gub_uyRetPerc_Resg.gxTpr_Mntsujetoaret = A76DETMntSujetoaRet;
                  }
                  if ( (Convert.ToDecimal(0)==A77DETValRetPerc) )
                  {
                     /* No conversion available. */
                  }
                  else
                  {
                     AV17cfe_dgi_gub_uyRetPerc_Resg.gxTpr_Valretperc = A77DETValRetPerc;
                  }
                  AV16cfe_dgi_gub_uyItem_Resg.gxTpr_Retencperceps.Add(AV17cfe_dgi_gub_uyRetPerc_Resg, 0);
                  pr_default.readNext(4);
               }
               // Cursor 4 is closed after each detail line so that the next line can execute it
               // again with a different line-number parameter.
               pr_default.close(4);
               // The item is added only after all its retention rows are attached. A detail line
               // with no retention rows still adds an item with an empty Retencperceps list.
               AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Detalle.gxTpr_Items.Add(AV16cfe_dgi_gub_uyItem_Resg, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Using cursor P00107 */
            pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Each FACE_SubtotInfo row becomes one STI_Item in SubTotInfo. NroSTI, OrdenSTI and
            // ValSubtotSTI follow the zero-means-absent rule, and GlosaSTI follows the
            // trimmed-blank rule.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A79SUBNroSTI = P00107_A79SUBNroSTI[0];
               A80SUBGlosaSTI = P00107_A80SUBGlosaSTI[0];
               n80SUBGlosaSTI = P00107_n80SUBGlosaSTI[0];
               A81SUBOrdenSTI = P00107_A81SUBOrdenSTI[0];
               n81SUBOrdenSTI = P00107_n81SUBOrdenSTI[0];
               A82SUBValSubtotSTI = P00107_A82SUBValSubtotSTI[0];
               n82SUBValSubtotSTI = P00107_n82SUBValSubtotSTI[0];
               // A new subtotal object per row keeps every list entry distinct.
               AV18cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
               if ( (0==A79SUBNroSTI) )
               {
                  /* No conversion available. */
               }
               else
               {
                  AV18cfe_dgi_gub_uySubTotInfoItem.gxTpr_Nrosti = A79SUBNroSTI;
               }
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A80SUBGlosaSTI))) )
               {
                  AV18cfe_dgi_gub_uySubTotInfoItem.gxTpr_Glosasti = A80SUBGlosaSTI;
               }
               if ( (0==A81SUBOrdenSTI) )
               {
                  /* No conversion available. */
               }
               else
               {
                  AV18cfe_dgi_gub_uySubTotInfoItem.gxTpr_Ordensti = A81SUBOrdenSTI;
               }
               if ( (Convert.ToDecimal(0)==A82SUBValSubtotSTI) )
               {
                  /* No conversion available. */
               }
               else
               {
                  AV18cfe_dgi_gub_uySubTotInfoItem.gxTpr_Valsubtotsti = A82SUBValSubtotSTI;
               }
               // Entries are added in the order the query returns them. That order rests on the
               // key columns only, so it is not fixed by NroSTI or OrdenSTI.
               AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Subtotinfo.gxTpr_Sti_item.Add(AV18cfe_dgi_gub_uySubTotInfoItem, 0);
               pr_default.readNext(5);
            }
            pr_default.close(5);
            /* Using cursor P00108 */
            pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Each FACE_Referencia row becomes one Referencia entry. Rows come back ordered by
            // REFNroLinRef, so references are added in ascending line order.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A95REFNroLinRef = P00108_A95REFNroLinRef[0];
               A96REFIndGlobal = P00108_A96REFIndGlobal[0];
               n96REFIndGlobal = P00108_n96REFIndGlobal[0];
               A97REFTpoDocRef = P00108_A97REFTpoDocRef[0];
               n97REFTpoDocRef = P00108_n97REFTpoDocRef[0];
               A98REFSerie = P00108_A98REFSerie[0];
               n98REFSerie = P00108_n98REFSerie[0];
               A99REFNroCFERef = P00108_A99REFNroCFERef[0];
               n99REFNroCFERef = P00108_n99REFNroCFERef[0];
               A100REFRazonRef = P00108_A100REFRazonRef[0];
               n100REFRazonRef = P00108_n100REFRazonRef[0];
               A101REFFechaCFEref = P00108_A101REFFechaCFEref[0];
               n101REFFechaCFEref = P00108_n101REFFechaCFEref[0];
               AV19cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
               if ( (0==A95REFNroLinRef) )
               {
                  /* No conversion available. */
               }
               else
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrolinref = A95REFNroLinRef;
               }
               // IndGlobal, TpoDocRef and NroCFERef are set only when nonzero, and Serie and
               // RazonRef only when non-blank after trimming.
               if ( (0==A96REFIndGlobal) )
               {
                  /* No conversion available. */
               }
               else
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Indglobal = A96REFIndGlobal;
               }
               if ( (0==A97REFTpoDocRef) )
               {
                  /* No conversion available. */
               }
               else
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Tpodocref = A97REFTpoDocRef;
               }
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A98REFSerie))) )
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Serie = A98REFSerie;
               }
               if ( (0==A99REFNroCFERef) )
               {
                  /* No conversion available. */
               }
               else
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrocferef = A99REFNroCFERef;
               }
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A100REFRazonRef))) )
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Razonref = A100REFRazonRef;
               }
               // Unlike the emission date, the reference date keeps its DateTime type. Only its
               // time part is removed, so a value of 2 May at 14:30 is stored as 2 May at 00:00.
               if ( ! (DateTime.MinValue==A101REFFechaCFEref) )
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Fechacferef = DateTimeUtil.ResetTime( A101REFFechaCFEref);
               }
               AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Referencia.gxTpr_Referencia.Add(AV19cfe_dgi_gub_uyReferenciaItem, 0);
               pr_default.readNext(6);
            }
            // All six child cursors are closed before leaving the header loop, so none stays open
            // when cursor 0 is closed below.
            pr_default.close(6);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed whether the loop ran once or not at all.
         pr_default.close(0);
         // cleanup runs as the last step of every build, on the synchronous path and in the
         // pool-thread path alike. Any code added after the mapping has to come before this call.
         cleanup();
      }

      /// <summary>
      /// Ends a build. Connections are closed only when this instance owns its context, which is
      /// the parameterless constructor and the executeSubmit copy. An instance built on a caller's
      /// context leaves the connections to that caller.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates a one-element buffer array for every fetched column, gives the scalar fields and
      /// result-part objects starting values, and then creates pr_default with those arrays. Each
      /// execute path calls it, so every build gets a new data store provider bound to fresh
      /// buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Every buffer has length 1 because a cursor writes only its current row into slot 0, and
         // executePrivate copies that slot out before the next readNext overwrites it.
         P00102_A3FECabId = new long[1] ;
         P00102_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00102_A1EmpresaId = new long[1] ;
         P00102_A4FEIDDocTipoCFE = new short[1] ;
         P00102_n4FEIDDocTipoCFE = new bool[] {false} ;
         P00102_A5FEIDDocSerie = new string[] {""} ;
         P00102_n5FEIDDocSerie = new bool[] {false} ;
         P00102_A6FEIDDocNro = new int[1] ;
         P00102_n6FEIDDocNro = new bool[] {false} ;
         P00102_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00102_n7FEIDDocFchEmis = new bool[] {false} ;
         P00102_A8FEIDDocTipoTraslado = new short[1] ;
         P00102_n8FEIDDocTipoTraslado = new bool[] {false} ;
         P00102_A14FEEMIRUCEmisor = new long[1] ;
         P00102_n14FEEMIRUCEmisor = new bool[] {false} ;
         P00102_A15FEEMIRznSoc = new string[] {""} ;
         P00102_n15FEEMIRznSoc = new bool[] {false} ;
         P00102_A16FEEMINomComercial = new string[] {""} ;
         P00102_n16FEEMINomComercial = new bool[] {false} ;
         P00102_A17FEEMIGiroEmis = new string[] {""} ;
         P00102_n17FEEMIGiroEmis = new bool[] {false} ;
         P00102_A19FEEMICorreoEmisor = new string[] {""} ;
         P00102_n19FEEMICorreoEmisor = new bool[] {false} ;
         P00102_A20FEEMIEmiSucursal = new string[] {""} ;
         P00102_n20FEEMIEmiSucursal = new bool[] {false} ;
         P00102_A21FEEMICdgDGISucur = new short[1] ;
         P00102_n21FEEMICdgDGISucur = new bool[] {false} ;
         P00102_A22FEEMIDomFiscal = new string[] {""} ;
         P00102_n22FEEMIDomFiscal = new bool[] {false} ;
         P00102_A23FEEMICiudad = new string[] {""} ;
         P00102_n23FEEMICiudad = new bool[] {false} ;
         P00102_A24FEEMIDepartamento = new string[] {""} ;
         P00102_n24FEEMIDepartamento = new bool[] {false} ;
         P00102_A25FERECTipoDocRecep = new short[1] ;
         P00102_n25FERECTipoDocRecep = new bool[] {false} ;
         P00102_A26FERECCodPaisRecep = new string[] {""} ;
         P00102_n26FERECCodPaisRecep = new bool[] {false} ;
         P00102_A27FERECDocRecep = new string[] {""} ;
         P00102_n27FERECDocRecep = new bool[] {false} ;
         P00102_A28FERECRznSocRecep = new string[] {""} ;
         P00102_n28FERECRznSocRecep = new bool[] {false} ;
         P00102_A29FERECDirRecep = new string[] {""} ;
         P00102_n29FERECDirRecep = new bool[] {false} ;
         P00102_A30FERECCiudadRecep = new string[] {""} ;
         P00102_n30FERECCiudadRecep = new bool[] {false} ;
         P00102_A31FERECDeptoRecep = new string[] {""} ;
         P00102_n31FERECDeptoRecep = new bool[] {false} ;
         P00102_A32FERECCP = new int[1] ;
         P00102_n32FERECCP = new bool[] {false} ;
         P00102_A33FERECInfoAdicional = new string[] {""} ;
         P00102_n33FERECInfoAdicional = new bool[] {false} ;
         P00102_A34FETOTTpoMoneda = new string[] {""} ;
         P00102_n34FETOTTpoMoneda = new bool[] {false} ;
         P00102_A35FETOTTpoCambio = new decimal[1] ;
         P00102_n35FETOTTpoCambio = new bool[] {false} ;
         P00102_A49FETOTMntTotRetenido = new decimal[1] ;
         P00102_n49FETOTMntTotRetenido = new bool[] {false} ;
         P00102_A50FETOTCantLinDet = new short[1] ;
         P00102_n50FETOTCantLinDet = new bool[] {false} ;
         // Scalar fields start as "" or DateTime.MinValue, so the blank and MinValue checks in
         // executePrivate always compare against a defined value and never against null.
         A2FEFechaAlta = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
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
         // These result-part objects exist before any header row is read, so each variable already
         // holds an object when executePrivate first writes to it.
         AV10cfe_dgi_gub_uyIdDoc_Resg = new Sdtcfe_dgi_gub_uyIdDoc_Resg(context);
         GXt_char1 = "";
         AV11cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
         P00103_A1EmpresaId = new long[1] ;
         P00103_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00103_A3FECabId = new long[1] ;
         P00103_A18FEEMITelefono = new string[] {""} ;
         A18FEEMITelefono = "";
         AV13cfe_dgi_gub_uyReceptor_Resg = new Sdtcfe_dgi_gub_uyReceptor_Resg(context);
         AV14cfe_dgi_gub_uyTotales_Resg = new Sdtcfe_dgi_gub_uyTotales_Resg(context);
         P00104_A1EmpresaId = new long[1] ;
         P00104_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00104_A3FECabId = new long[1] ;
         P00104_A52TOTCodRet = new string[] {""} ;
         P00104_A53TOTValRetPerc = new decimal[1] ;
         P00104_A164TOTRetencPercepsId = new short[1] ;
         A52TOTCodRet = "";
         AV15cfe_dgi_gub_uyTotales_ResgRETPERC = new Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep(context);
         P00105_A1EmpresaId = new long[1] ;
         P00105_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00105_A3FECabId = new long[1] ;
         P00105_A56DETNroLinDet = new short[1] ;
         P00105_A59DETIndFact = new short[1] ;
         P00105_n59DETIndFact = new bool[] {false} ;
         AV16cfe_dgi_gub_uyItem_Resg = new Sdtcfe_dgi_gub_uyItem_Resg(context);
         P00106_A1EmpresaId = new long[1] ;
         P00106_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00106_A3FECabId = new long[1] ;
         P00106_A56DETNroLinDet = new short[1] ;
         P00106_A74DETCodRet = new string[] {""} ;
         P00106_A75DETTasa = new decimal[1] ;
         P00106_n75DETTasa = new bool[] {false} ;
         P00106_A76DETMntSujetoaRet = new decimal[1] ;
         P00106_n76DETMntSujetoaRet = new bool[] {false} ;
         P00106_A77DETValRetPerc = new decimal[1] ;
         P00106_n77DETValRetPerc = new bool[] {false} ;
         P00106_A168DetRetPercId = new short[1] ;
         A74DETCodRet = "";
         AV17cfe_dgi_gub_uyRetPerc_Resg = new Sdtcfe_dgi_gub_uyRetPerc_Resg(context);
         P00107_A1EmpresaId = new long[1] ;
         P00107_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00107_A3FECabId = new long[1] ;
         P00107_A79SUBNroSTI = new short[1] ;
         P00107_A80SUBGlosaSTI = new string[] {""} ;
         P00107_n80SUBGlosaSTI = new bool[] {false} ;
         P00107_A81SUBOrdenSTI = new short[1] ;
         P00107_n81SUBOrdenSTI = new bool[] {false} ;
         P00107_A82SUBValSubtotSTI = new decimal[1] ;
         P00107_n82SUBValSubtotSTI = new bool[] {false} ;
         A80SUBGlosaSTI = "";
         AV18cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
         P00108_A1EmpresaId = new long[1] ;
         P00108_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00108_A3FECabId = new long[1] ;
         P00108_A95REFNroLinRef = new short[1] ;
         P00108_A96REFIndGlobal = new short[1] ;
         P00108_n96REFIndGlobal = new bool[] {false} ;
         P00108_A97REFTpoDocRef = new short[1] ;
         P00108_n97REFTpoDocRef = new bool[] {false} ;
         P00108_A98REFSerie = new string[] {""} ;
         P00108_n98REFSerie = new bool[] {false} ;
         P00108_A99REFNroCFERef = new int[1] ;
         P00108_n99REFNroCFERef = new bool[] {false} ;
         P00108_A100REFRazonRef = new string[] {""} ;
         P00108_n100REFRazonRef = new bool[] {false} ;
         P00108_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
         P00108_n101REFFechaCFEref = new bool[] {false} ;
         A98REFSerie = "";
         A100REFRazonRef = "";
         A101REFFechaCFEref = DateTime.MinValue;
         AV19cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
         // The outer array order must match the cursor indices used in executePrivate: group 0
         // goes to execute(0), group 6 to execute(6). Inside each group the array order must match
         // the buf indices written in getResults, and any mismatch would put a value into the
         // wrong field or cause a cast failure.
         pr_default = new DataStoreProvider(context, new facturabdaeresgxml__default(),
            new Object[][] {
                new Object[] {
               P00102_A3FECabId, P00102_A2FEFechaAlta, P00102_A1EmpresaId, P00102_A4FEIDDocTipoCFE, P00102_n4FEIDDocTipoCFE, P00102_A5FEIDDocSerie, P00102_n5FEIDDocSerie, P00102_A6FEIDDocNro, P00102_n6FEIDDocNro, P00102_A7FEIDDocFchEmis,
               P00102_n7FEIDDocFchEmis, P00102_A8FEIDDocTipoTraslado, P00102_n8FEIDDocTipoTraslado, P00102_A14FEEMIRUCEmisor, P00102_n14FEEMIRUCEmisor, P00102_A15FEEMIRznSoc, P00102_n15FEEMIRznSoc, P00102_A16FEEMINomComercial, P00102_n16FEEMINomComercial, P00102_A17FEEMIGiroEmis,
               P00102_n17FEEMIGiroEmis, P00102_A19FEEMICorreoEmisor, P00102_n19FEEMICorreoEmisor, P00102_A20FEEMIEmiSucursal, P00102_n20FEEMIEmiSucursal, P00102_A21FEEMICdgDGISucur, P00102_n21FEEMICdgDGISucur, P00102_A22FEEMIDomFiscal, P00102_n22FEEMIDomFiscal, P00102_A23FEEMICiudad,
               P00102_n23FEEMICiudad, P00102_A24FEEMIDepartamento, P00102_n24FEEMIDepartamento, P00102_A25FERECTipoDocRecep, P00102_n25FERECTipoDocRecep, P00102_A26FERECCodPaisRecep, P00102_n26FERECCodPaisRecep, P00102_A27FERECDocRecep, P00102_n27FERECDocRecep, P00102_A28FERECRznSocRecep,
               P00102_n28FERECRznSocRecep, P00102_A29FERECDirRecep, P00102_n29FERECDirRecep, P00102_A30FERECCiudadRecep, P00102_n30FERECCiudadRecep, P00102_A31FERECDeptoRecep, P00102_n31FERECDeptoRecep, P00102_A32FERECCP, P00102_n32FERECCP, P00102_A33FERECInfoAdicional,
               P00102_n33FERECInfoAdicional, P00102_A34FETOTTpoMoneda, P00102_n34FETOTTpoMoneda, P00102_A35FETOTTpoCambio, P00102_n35FETOTTpoCambio, P00102_A49FETOTMntTotRetenido, P00102_n49FETOTMntTotRetenido, P00102_A50FETOTCantLinDet, P00102_n50FETOTCantLinDet
               }
               , new Object[] {
               P00103_A1EmpresaId, P00103_A2FEFechaAlta, P00103_A3FECabId, P00103_A18FEEMITelefono
               }
               , new Object[] {
               P00104_A1EmpresaId, P00104_A2FEFechaAlta, P00104_A3FECabId, P00104_A52TOTCodRet, P00104_A53TOTValRetPerc, P00104_A164TOTRetencPercepsId
               }
               , new Object[] {
               P00105_A1EmpresaId, P00105_A2FEFechaAlta, P00105_A3FECabId, P00105_A56DETNroLinDet, P00105_A59DETIndFact, P00105_n59DETIndFact
               }
               , new Object[] {
               P00106_A1EmpresaId, P00106_A2FEFechaAlta, P00106_A3FECabId, P00106_A56DETNroLinDet, P00106_A74DETCodRet, P00106_A75DETTasa, P00106_n75DETTasa, P00106_A76DETMntSujetoaRet, P00106_n76DETMntSujetoaRet, P00106_A77DETValRetPerc,
               P00106_n77DETValRetPerc, P00106_A168DetRetPercId
               }
               , new Object[] {
               P00107_A1EmpresaId, P00107_A2FEFechaAlta, P00107_A3FECabId, P00107_A79SUBNroSTI, P00107_A80SUBGlosaSTI, P00107_n80SUBGlosaSTI, P00107_A81SUBOrdenSTI, P00107_n81SUBOrdenSTI, P00107_A82SUBValSubtotSTI, P00107_n82SUBValSubtotSTI
               }
               , new Object[] {
               P00108_A1EmpresaId, P00108_A2FEFechaAlta, P00108_A3FECabId, P00108_A95REFNroLinRef, P00108_A96REFIndGlobal, P00108_n96REFIndGlobal, P00108_A97REFTpoDocRef, P00108_n97REFTpoDocRef, P00108_A98REFSerie, P00108_n98REFSerie,
               P00108_A99REFNroCFERef, P00108_n99REFNroCFERef, P00108_A100REFRazonRef, P00108_n100REFRazonRef, P00108_A101REFFechaCFEref, P00108_n101REFFechaCFEref
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields from here to the declaration of dsDefault hold the current row's column values.
      /// They are copied from the P0010x buffers on each loop pass and read by the mapping code.
      /// </summary>
      private short A4FEIDDocTipoCFE ;
      private short A8FEIDDocTipoTraslado ;
      private short A21FEEMICdgDGISucur ;
      private short A25FERECTipoDocRecep ;
      private short A50FETOTCantLinDet ;
      private short A164TOTRetencPercepsId ;
      private short A56DETNroLinDet ;
      private short A59DETIndFact ;
      private short A168DetRetPercId ;
      private short A79SUBNroSTI ;
      private short A81SUBOrdenSTI ;
      private short A95REFNroLinRef ;
      private short A96REFIndGlobal ;
      private short A97REFTpoDocRef ;
      private int A6FEIDDocNro ;
      private int A32FERECCP ;
      private int A99REFNroCFERef ;
      /// <summary>
      /// AV20EmpresaId, AV21FECabId and AV9FEFechaAlta are the three key inputs set by the entry
      /// points. They are the only parameters of the header query.
      /// </summary>
      private long AV20EmpresaId ;
      private long AV21FECabId ;
      private long A3FECabId ;
      private long A1EmpresaId ;
      private long A14FEEMIRUCEmisor ;
      private decimal A35FETOTTpoCambio ;
      private decimal A49FETOTMntTotRetenido ;
      private decimal A53TOTValRetPerc ;
      private decimal A75DETTasa ;
      private decimal A76DETMntSujetoaRet ;
      private decimal A77DETValRetPerc ;
      private decimal A82SUBValSubtotSTI ;
      private string scmdbuf ;
      /// <summary>
      /// Receives the text form of the emission date from prcfechaastring before it is stored in
      /// FchEmis.
      /// </summary>
      private string GXt_char1 ;
      private DateTime AV9FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A101REFFechaCFEref ;
      /// <summary>
      /// Null flags filled from wasNull for nullable columns. The mapping in executePrivate decides
      /// presence by comparing values with zero, blank or MinValue, not by reading these flags.
      /// </summary>
      private bool n4FEIDDocTipoCFE ;
      private bool n5FEIDDocSerie ;
      private bool n6FEIDDocNro ;
      private bool n7FEIDDocFchEmis ;
      private bool n8FEIDDocTipoTraslado ;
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
      private bool n49FETOTMntTotRetenido ;
      private bool n50FETOTCantLinDet ;
      private bool n59DETIndFact ;
      private bool n75DETTasa ;
      private bool n76DETMntSujetoaRet ;
      private bool n77DETValRetPerc ;
      private bool n80SUBGlosaSTI ;
      private bool n81SUBOrdenSTI ;
      private bool n82SUBValSubtotSTI ;
      private bool n96REFIndGlobal ;
      private bool n97REFTpoDocRef ;
      private bool n98REFSerie ;
      private bool n99REFNroCFERef ;
      private bool n100REFRazonRef ;
      private bool n101REFFechaCFEref ;
      private string A5FEIDDocSerie ;
      private string A15FEEMIRznSoc ;
      private string A16FEEMINomComercial ;
      private string A17FEEMIGiroEmis ;
      private string A19FEEMICorreoEmisor ;
      private string A20FEEMIEmiSucursal ;
      private string A22FEEMIDomFiscal ;
      private string A23FEEMICiudad ;
      private string A24FEEMIDepartamento ;
      private string A26FERECCodPaisRecep ;
      private string A27FERECDocRecep ;
      private string A28FERECRznSocRecep ;
      private string A29FERECDirRecep ;
      private string A30FERECCiudadRecep ;
      private string A31FERECDeptoRecep ;
      private string A33FERECInfoAdicional ;
      private string A34FETOTTpoMoneda ;
      private string A18FEEMITelefono ;
      private string A52TOTCodRet ;
      private string A74DETCodRet ;
      private string A80SUBGlosaSTI ;
      private string A98REFSerie ;
      private string A100REFRazonRef ;
      /// <summary>
      /// The default data store taken from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The cursor provider created in initialize. Its integer cursor index selects the statement
      /// from the helper class's def array, so index 0 is P00102 and index 6 is P00108.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0, the FACE header. Each array's position in the first group
      /// passed to DataStoreProvider is its buf index in case 0 of getResults.
      /// </summary>
      private long[] P00102_A3FECabId ;
      private DateTime[] P00102_A2FEFechaAlta ;
      private long[] P00102_A1EmpresaId ;
      private short[] P00102_A4FEIDDocTipoCFE ;
      private bool[] P00102_n4FEIDDocTipoCFE ;
      private string[] P00102_A5FEIDDocSerie ;
      private bool[] P00102_n5FEIDDocSerie ;
      private int[] P00102_A6FEIDDocNro ;
      private bool[] P00102_n6FEIDDocNro ;
      private DateTime[] P00102_A7FEIDDocFchEmis ;
      private bool[] P00102_n7FEIDDocFchEmis ;
      private short[] P00102_A8FEIDDocTipoTraslado ;
      private bool[] P00102_n8FEIDDocTipoTraslado ;
      private long[] P00102_A14FEEMIRUCEmisor ;
      private bool[] P00102_n14FEEMIRUCEmisor ;
      private string[] P00102_A15FEEMIRznSoc ;
      private bool[] P00102_n15FEEMIRznSoc ;
      private string[] P00102_A16FEEMINomComercial ;
      private bool[] P00102_n16FEEMINomComercial ;
      private string[] P00102_A17FEEMIGiroEmis ;
      private bool[] P00102_n17FEEMIGiroEmis ;
      private string[] P00102_A19FEEMICorreoEmisor ;
      private bool[] P00102_n19FEEMICorreoEmisor ;
      private string[] P00102_A20FEEMIEmiSucursal ;
      private bool[] P00102_n20FEEMIEmiSucursal ;
      private short[] P00102_A21FEEMICdgDGISucur ;
      private bool[] P00102_n21FEEMICdgDGISucur ;
      private string[] P00102_A22FEEMIDomFiscal ;
      private bool[] P00102_n22FEEMIDomFiscal ;
      private string[] P00102_A23FEEMICiudad ;
      private bool[] P00102_n23FEEMICiudad ;
      private string[] P00102_A24FEEMIDepartamento ;
      private bool[] P00102_n24FEEMIDepartamento ;
      private short[] P00102_A25FERECTipoDocRecep ;
      private bool[] P00102_n25FERECTipoDocRecep ;
      private string[] P00102_A26FERECCodPaisRecep ;
      private bool[] P00102_n26FERECCodPaisRecep ;
      private string[] P00102_A27FERECDocRecep ;
      private bool[] P00102_n27FERECDocRecep ;
      private string[] P00102_A28FERECRznSocRecep ;
      private bool[] P00102_n28FERECRznSocRecep ;
      private string[] P00102_A29FERECDirRecep ;
      private bool[] P00102_n29FERECDirRecep ;
      private string[] P00102_A30FERECCiudadRecep ;
      private bool[] P00102_n30FERECCiudadRecep ;
      private string[] P00102_A31FERECDeptoRecep ;
      private bool[] P00102_n31FERECDeptoRecep ;
      private int[] P00102_A32FERECCP ;
      private bool[] P00102_n32FERECCP ;
      private string[] P00102_A33FERECInfoAdicional ;
      private bool[] P00102_n33FERECInfoAdicional ;
      private string[] P00102_A34FETOTTpoMoneda ;
      private bool[] P00102_n34FETOTTpoMoneda ;
      private decimal[] P00102_A35FETOTTpoCambio ;
      private bool[] P00102_n35FETOTTpoCambio ;
      private decimal[] P00102_A49FETOTMntTotRetenido ;
      private bool[] P00102_n49FETOTMntTotRetenido ;
      private short[] P00102_A50FETOTCantLinDet ;
      private bool[] P00102_n50FETOTCantLinDet ;
      /// <summary>
      /// Fetch buffers for cursor 1, the emisor phone rows.
      /// </summary>
      private long[] P00103_A1EmpresaId ;
      private DateTime[] P00103_A2FEFechaAlta ;
      private long[] P00103_A3FECabId ;
      private string[] P00103_A18FEEMITelefono ;
      /// <summary>
      /// Fetch buffers for cursor 2, the totals retention rows.
      /// </summary>
      private long[] P00104_A1EmpresaId ;
      private DateTime[] P00104_A2FEFechaAlta ;
      private long[] P00104_A3FECabId ;
      private string[] P00104_A52TOTCodRet ;
      private decimal[] P00104_A53TOTValRetPerc ;
      private short[] P00104_A164TOTRetencPercepsId ;
      /// <summary>
      /// Fetch buffers for cursor 3, the detail lines. The line number read here becomes the fourth
      /// parameter of cursor 4.
      /// </summary>
      private long[] P00105_A1EmpresaId ;
      private DateTime[] P00105_A2FEFechaAlta ;
      private long[] P00105_A3FECabId ;
      private short[] P00105_A56DETNroLinDet ;
      private short[] P00105_A59DETIndFact ;
      private bool[] P00105_n59DETIndFact ;
      /// <summary>
      /// Fetch buffers for cursor 4, the per-line retention rows.
      /// </summary>
      private long[] P00106_A1EmpresaId ;
      private DateTime[] P00106_A2FEFechaAlta ;
      private long[] P00106_A3FECabId ;
      private short[] P00106_A56DETNroLinDet ;
      private string[] P00106_A74DETCodRet ;
      private decimal[] P00106_A75DETTasa ;
      private bool[] P00106_n75DETTasa ;
      private decimal[] P00106_A76DETMntSujetoaRet ;
      private bool[] P00106_n76DETMntSujetoaRet ;
      private decimal[] P00106_A77DETValRetPerc ;
      private bool[] P00106_n77DETValRetPerc ;
      private short[] P00106_A168DetRetPercId ;
      /// <summary>
      /// Fetch buffers for cursor 5, the subtotal rows.
      /// </summary>
      private long[] P00107_A1EmpresaId ;
      private DateTime[] P00107_A2FEFechaAlta ;
      private long[] P00107_A3FECabId ;
      private short[] P00107_A79SUBNroSTI ;
      private string[] P00107_A80SUBGlosaSTI ;
      private bool[] P00107_n80SUBGlosaSTI ;
      private short[] P00107_A81SUBOrdenSTI ;
      private bool[] P00107_n81SUBOrdenSTI ;
      private decimal[] P00107_A82SUBValSubtotSTI ;
      private bool[] P00107_n82SUBValSubtotSTI ;
      /// <summary>
      /// Fetch buffers for cursor 6, the reference rows.
      /// </summary>
      private long[] P00108_A1EmpresaId ;
      private DateTime[] P00108_A2FEFechaAlta ;
      private long[] P00108_A3FECabId ;
      private short[] P00108_A95REFNroLinRef ;
      private short[] P00108_A96REFIndGlobal ;
      private bool[] P00108_n96REFIndGlobal ;
      private short[] P00108_A97REFTpoDocRef ;
      private bool[] P00108_n97REFTpoDocRef ;
      private string[] P00108_A98REFSerie ;
      private bool[] P00108_n98REFSerie ;
      private int[] P00108_A99REFNroCFERef ;
      private bool[] P00108_n99REFNroCFERef ;
      private string[] P00108_A100REFRazonRef ;
      private bool[] P00108_n100REFRazonRef ;
      private DateTime[] P00108_A101REFFechaCFEref ;
      private bool[] P00108_n101REFFechaCFEref ;
      /// <summary>
      /// Holds the result returned by executeUdp, in addition to the return value itself.
      /// </summary>
      private Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType ;
      private Sdtcfe_dgi_gub_uyIdDoc_Resg AV10cfe_dgi_gub_uyIdDoc_Resg ;
      private Sdtcfe_dgi_gub_uyEmisor AV11cfe_dgi_gub_uyEmisor ;
      /// <summary>
      /// The CFE being built. Every list and header part filled in executePrivate hangs under its
      /// Eresg member, and this object is what the entry points hand back.
      /// </summary>
      private Sdtcfe_dgi_gub_uyCFEDefType AV12cfe_dgi_gub_uyCFEDefType ;
      private Sdtcfe_dgi_gub_uySubTotInfo AV18cfe_dgi_gub_uySubTotInfoItem ;
      private Sdtcfe_dgi_gub_uyReferencia AV19cfe_dgi_gub_uyReferenciaItem ;
      private Sdtcfe_dgi_gub_uyReceptor_Resg AV13cfe_dgi_gub_uyReceptor_Resg ;
      private Sdtcfe_dgi_gub_uyTotales_Resg AV14cfe_dgi_gub_uyTotales_Resg ;
      private Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep AV15cfe_dgi_gub_uyTotales_ResgRETPERC ;
      private Sdtcfe_dgi_gub_uyItem_Resg AV16cfe_dgi_gub_uyItem_Resg ;
      private Sdtcfe_dgi_gub_uyRetPerc_Resg AV17cfe_dgi_gub_uyRetPerc_Resg ;
   }

   /// <summary>
   /// Data-store helper for the procedure. It defines the seven cursors and copies each fetched row
   /// into the caller's buffers by cursor index.
   /// </summary>
   public class facturabdaeresgxml__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order must stay aligned with def and with the indices passed to
      /// pr_default.execute. All seven are forward-only ForEachCursor readers, which matches the
      /// readNext-until-101 loops in executePrivate.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first getCursors call and then shared by every
    /// instance of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built only while def is still null; later calls reuse the existing
       // array.
       if ( def == null )
       {
          Object[] prmP00102;
          // Parameter order must match the Object[] passed at execute(0): company id, registration
          // date, header id, bound to the @AV20EmpresaId, @AV9FEFechaAlta and @AV21FECabId
          // placeholders in P00102.
          prmP00102 = new Object[] {
          new ParDef("AV20EmpresaId",GXType.Int64,10,0) ,
          new ParDef("AV9FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("AV21FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00103;
          // Cursors 1, 2, 3, 5 and 6 share this three-column shape. They are executed with
          // A1EmpresaId, A2FEFechaAlta and A3FECabId taken from the header row rather than with
          // the original inputs.
          prmP00103 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00104;
          prmP00104 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00105;
          prmP00105 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00106;
          // The only four-parameter cursor. The extra Int16 DETNroLinDet narrows the retention
          // rows to one detail line, and it is supplied as A56DETNroLinDet from the detail loop.
          prmP00106 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0) ,
          new ParDef("DETNroLinDet",GXType.Int16,4,0)
          };
          Object[] prmP00107;
          prmP00107 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          Object[] prmP00108;
          prmP00108 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,10,0) ,
          new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
          new ParDef("FECabId",GXType.Int64,10,0)
          };
          // Each SELECT filters by equality on the full key and reads WITH (NOLOCK), a SQL Server
          // hint that reads without taking shared locks and can therefore see rows that are not
          // yet committed. The SELECT column order sets the ordinals used in getResults, so adding
          // or moving a column requires matching changes there and in initialize.
          def= new CursorDef[] {
              new CursorDef("P00102", "SELECT [FECabId], [FEFechaAlta], [EmpresaId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEIDDocFchEmis], [FEIDDocTipoTraslado], [FEEMIRUCEmisor], [FEEMIRznSoc], [FEEMINomComercial], [FEEMIGiroEmis], [FEEMICorreoEmisor], [FEEMIEmiSucursal], [FEEMICdgDGISucur], [FEEMIDomFiscal], [FEEMICiudad], [FEEMIDepartamento], [FERECTipoDocRecep], [FERECCodPaisRecep], [FERECDocRecep], [FERECRznSocRecep], [FERECDirRecep], [FERECCiudadRecep], [FERECDeptoRecep], [FERECCP], [FERECInfoAdicional], [FETOTTpoMoneda], [FETOTTpoCambio], [FETOTMntTotRetenido], [FETOTCantLinDet] FROM [FACE] WITH (NOLOCK) WHERE [EmpresaId] = @AV20EmpresaId and [FEFechaAlta] = @AV9FEFechaAlta and [FECabId] = @AV21FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",true, GxErrorMask.GX_NORECORDS, false, this,prmP00102,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00103", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono] FROM [FACE_Tel] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",true, GxErrorMask.GX_NORECORDS, false, this,prmP00103,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00104", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [TOTCodRet], [TOTValRetPerc], [TOTRetencPercepsId] FROM [FACE_TotalesRetenc] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",true, GxErrorMask.GX_NORECORDS, false, this,prmP00104,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00105", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact] FROM [FACE_Det] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet] ",true, GxErrorMask.GX_NORECORDS, false, this,prmP00105,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00106", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCodRet], [DETTasa], [DETMntSujetoaRet], [DETValRetPerc], [DetRetPercId] FROM [DET_ResgRetPer] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet] ",true, GxErrorMask.GX_NORECORDS, false, this,prmP00106,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00107", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI], [SUBGlosaSTI], [SUBOrdenSTI], [SUBValSubtotSTI] FROM [FACE_SubtotInfo] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",true, GxErrorMask.GX_NORECORDS, false, this,prmP00107,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00108", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef], [REFIndGlobal], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFEref] FROM [FACE_Referencia] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef] ",true, GxErrorMask.GX_NORECORDS, false, this,prmP00108,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf. buf[k] is the k-th array registered for
    /// that cursor in initialize, and rslt ordinals start at 1 while buf indices start at 0.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Header row: 31 columns fill 59 slots, because every column after the first three
             // writes its value and then its wasNull flag. For example, column 4, FEIDDocTipoCFE,
             // goes to buf[3] and its null flag to buf[4]; column 31, FETOTCantLinDet, goes to
             // buf[57] and buf[58].
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((int[]) buf[7])[0] = rslt.getInt(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((short[]) buf[11])[0] = rslt.getShort(8);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((long[]) buf[13])[0] = rslt.getLong(9);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((string[]) buf[15])[0] = rslt.getVarchar(10);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((string[]) buf[17])[0] = rslt.getVarchar(11);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((string[]) buf[19])[0] = rslt.getVarchar(12);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                ((string[]) buf[21])[0] = rslt.getVarchar(13);
                ((bool[]) buf[22])[0] = rslt.wasNull(13);
                ((string[]) buf[23])[0] = rslt.getVarchar(14);
                ((bool[]) buf[24])[0] = rslt.wasNull(14);
                ((short[]) buf[25])[0] = rslt.getShort(15);
                ((bool[]) buf[26])[0] = rslt.wasNull(15);
                ((string[]) buf[27])[0] = rslt.getVarchar(16);
                ((bool[]) buf[28])[0] = rslt.wasNull(16);
                ((string[]) buf[29])[0] = rslt.getVarchar(17);
                ((bool[]) buf[30])[0] = rslt.wasNull(17);
                ((string[]) buf[31])[0] = rslt.getVarchar(18);
                ((bool[]) buf[32])[0] = rslt.wasNull(18);
                ((short[]) buf[33])[0] = rslt.getShort(19);
                ((bool[]) buf[34])[0] = rslt.wasNull(19);
                ((string[]) buf[35])[0] = rslt.getVarchar(20);
                ((bool[]) buf[36])[0] = rslt.wasNull(20);
                ((string[]) buf[37])[0] = rslt.getVarchar(21);
                ((bool[]) buf[38])[0] = rslt.wasNull(21);
                ((string[]) buf[39])[0] = rslt.getVarchar(22);
                ((bool[]) buf[40])[0] = rslt.wasNull(22);
                ((string[]) buf[41])[0] = rslt.getVarchar(23);
                ((bool[]) buf[42])[0] = rslt.wasNull(23);
                ((string[]) buf[43])[0] = rslt.getVarchar(24);
                ((bool[]) buf[44])[0] = rslt.wasNull(24);
                ((string[]) buf[45])[0] = rslt.getVarchar(25);
                ((bool[]) buf[46])[0] = rslt.wasNull(25);
                ((int[]) buf[47])[0] = rslt.getInt(26);
                ((bool[]) buf[48])[0] = rslt.wasNull(26);
                ((string[]) buf[49])[0] = rslt.getVarchar(27);
                ((bool[]) buf[50])[0] = rslt.wasNull(27);
                ((string[]) buf[51])[0] = rslt.getVarchar(28);
                ((bool[]) buf[52])[0] = rslt.wasNull(28);
                ((decimal[]) buf[53])[0] = rslt.getDecimal(29);
                ((bool[]) buf[54])[0] = rslt.wasNull(29);
                ((decimal[]) buf[55])[0] = rslt.getDecimal(30);
                ((bool[]) buf[56])[0] = rslt.wasNull(30);
                ((short[]) buf[57])[0] = rslt.getShort(31);
                ((bool[]) buf[58])[0] = rslt.wasNull(31);
                // Each case returns right after filling its buffers. An index outside 0 to 6
                // matches no case and leaves buf untouched.
                return;
             // Phone rows: three key columns, then the phone text in buf[3]. No null flag is read
             // for it.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                return;
             // Totals retention rows: the code goes to buf[3], the value to buf[4] and the row id
             // to buf[5], with no null flags.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             // Detail rows: the line number goes to buf[3], DETIndFact to buf[4] and its null flag
             // to buf[5]. buf[3] is what executePrivate later feeds to cursor 4.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
             // Per-line retention rows: the code sits in buf[4], and the rate, base amount and
             // value each take a value slot plus a flag slot in buf[5] to buf[10]. The row id ends
             // in buf[11].
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((decimal[]) buf[9])[0] = rslt.getDecimal(8);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((short[]) buf[11])[0] = rslt.getShort(9);
                return;
             // Subtotal rows: number in buf[3], then text, order and amount, each followed by its
             // null flag, in buf[4] to buf[9].
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((decimal[]) buf[8])[0] = rslt.getDecimal(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                return;
             // Reference rows: the line number goes to buf[3], and the six remaining columns each
             // write a value and a null flag into buf[4] to buf[15]. Column 10, REFFechaCFEref,
             // fills buf[14] and buf[15].
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((string[]) buf[8])[0] = rslt.getVarchar(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((int[]) buf[10])[0] = rslt.getInt(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((string[]) buf[12])[0] = rslt.getVarchar(9);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                return;
       }
    }

 }

}
