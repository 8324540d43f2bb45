/*
 * Builds a daily summary report of issued electronic documents for one company and date, turns it
 * into XML and signs it with the company's certificate. execute and executeUdp copy the inputs
 * into fields, call initialize to set up the data store provider and row buffers, then run
 * executePrivate; executeSubmit does the same on a new instance queued to the thread pool.
 * executePrivate fills the report header, then for each document type code sets AV8CAETCFE and
 * calls S14215, which totals amounts from cursor 1. For some codes it also calls S12126, which
 * counts used numbers from cursor 0 and builds number ranges through S132. All subroutines pass
 * data through instance fields, so an instance carries one run at a time. S11109 signs the XML and
 * cleanup then releases connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class crearresumenxmldgi : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. IsMain is true, so
		/// cleanup closes this context's connections when the run ends.
		/// </summary>
		public crearresumenxmldgi( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and data store. IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public crearresumenxmldgi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run. The three outputs are the fields as executePrivate left them: the
		/// signed XML, or an empty XML with errormsg set and error true when signing fails.
		/// </summary>
		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_ResumenPendienteFecha ,
							 short aP2_ResumenPendienteSecuencia ,
							 out string aP3_ResumenHistoricoXML ,
							 out string aP4_errormsg ,
							 out bool aP5_error )
		{
			this.AV14EmpresaId = aP0_EmpresaId;
			this.AV22ResumenPendienteFecha = aP1_ResumenPendienteFecha;
			this.AV18ResumenPendienteSecuencia = aP2_ResumenPendienteSecuencia;
			// Outputs start cleared, so a run that stops early returns empty text and false rather
			// than values left over from an earlier call on the same instance.
			this.AV19ResumenHistoricoXML = "" ;
			this.AV20errormsg = "" ;
			this.AV21error = false ;
			// initialize must come before executePrivate because it creates pr_default, the cursor
			// row buffers and the report objects that the subroutines fill.
			initialize();
			executePrivate();
			aP3_ResumenHistoricoXML=this.AV19ResumenHistoricoXML;
			aP4_errormsg=this.AV20errormsg;
			aP5_error=this.AV21error;
		}

		/// <summary>
		/// Same run as execute, but the error flag is the return value instead of an out parameter.
		/// It is also copied into the private field aP5_error.
		/// </summary>
		public bool executeUdp( long aP0_EmpresaId ,
								DateTime aP1_ResumenPendienteFecha ,
								short aP2_ResumenPendienteSecuencia ,
								out string aP3_ResumenHistoricoXML ,
								out string aP4_errormsg )
		{
			this.AV14EmpresaId = aP0_EmpresaId;
			this.AV22ResumenPendienteFecha = aP1_ResumenPendienteFecha;
			this.AV18ResumenPendienteSecuencia = aP2_ResumenPendienteSecuencia;
			this.AV19ResumenHistoricoXML = "" ;
			this.AV20errormsg = "" ;
			this.AV21error = false ;
			initialize();
			executePrivate();
			aP3_ResumenHistoricoXML=this.AV19ResumenHistoricoXML;
			aP4_errormsg=this.AV20errormsg;
			aP5_error=this.AV21error;
			return AV21error ;
		}

		/// <summary>
		/// Asynchronous run on a fresh instance built with the default constructor, so that
		/// instance has its own context and closes its own connections.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaId ,
								   DateTime aP1_ResumenPendienteFecha ,
								   short aP2_ResumenPendienteSecuencia ,
								   out string aP3_ResumenHistoricoXML ,
								   out string aP4_errormsg ,
								   out bool aP5_error )
		{
			crearresumenxmldgi objcrearresumenxmldgi;
			objcrearresumenxmldgi = new crearresumenxmldgi();
			objcrearresumenxmldgi.AV14EmpresaId = aP0_EmpresaId;
			objcrearresumenxmldgi.AV22ResumenPendienteFecha = aP1_ResumenPendienteFecha;
			objcrearresumenxmldgi.AV18ResumenPendienteSecuencia = aP2_ResumenPendienteSecuencia;
			objcrearresumenxmldgi.AV19ResumenHistoricoXML = "" ;
			objcrearresumenxmldgi.AV20errormsg = "" ;
			objcrearresumenxmldgi.AV21error = false ;
			objcrearresumenxmldgi.context.SetSubmitInitialConfig(context);
			objcrearresumenxmldgi.initialize();
			// The queued callback receives the new instance as its state and runs executePrivate
			// on a pool thread; this call returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objcrearresumenxmldgi);
			// The outputs are read from this instance's fields, not from the queued instance, so
			// they do not carry the background run's XML or error.
			aP3_ResumenHistoricoXML=this.AV19ResumenHistoricoXML;
			aP4_errormsg=this.AV20errormsg;
			aP5_error=this.AV21error;
		}

		/// <summary>
		/// Wrapper for pool threads that records any exception in the event log under "Design" and
		/// rethrows it. An exception left unhandled on a pool thread is fatal to the .NET process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((crearresumenxmldgi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Both sections are switched on here and nothing else in this class changes the flags,
			// so both the ticket and the invoice sections always run.
			AV9tickets = true;
			AV10facturas = true;
			// The certificate name is fetched first and kept in AV15CertName until S11109 uses it
			// to find the signing certificate.
			new prcgetcertname(context ).execute(  AV14EmpresaId, out  AV15CertName) ;
			AV11FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
			// A fresh report object replaces the one from initialize, so the header counter
			// Cantcomprobantes starts from the object's default for each run.
			AV37SDT_Rpt_ReporteDefType = new SdtSDT_Rpt_ReporteDefType(context);
			AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Fecharesumen = AV22ResumenPendienteFecha;
			// GXt_char1 is a scratch output shared by this call and the parameter lookup below;
			// each value is copied into the header before the next call overwrites it.
			new prcfechahoraastring(context ).execute(  AV11FechaHoraActual, out  GXt_char1) ;
			AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Tmstfirmaenv = GXt_char1;
			new prcgetparm(context ).execute(  "REP_VERSION", out  GXt_char1) ;
			AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Version = GXt_char1;
			new prcgetruc(context ).execute(  AV14EmpresaId, out  GXt_int2) ;
			AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Rucemisor = GXt_int2;
			// The sequence number passed in by the caller goes straight into the header unchanged.
			AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Secenvio = AV18ResumenPendienteSecuencia;
			// Ticket section. For codes 101 to 103, S14215 builds a new AV38 with amounts, the
			// object is stored in its report slot, and S12126 then adds number ranges and counts
			// to AV38. For codes 201 to 203 only S14215 runs.
			if ( AV9tickets )
			{
				// AV8CAETCFE is the shared input to S14215 and S12126. Each subroutine reads it to
				// pick its cursor filter and the target list, so it must be set before each pair
				// of calls.
				AV8CAETCFE = 101;
				S14215 ();
				// returnInSub lets a subroutine cut the whole run short; when it is set, the run
				// releases resources through cleanup and returns without building or signing XML.
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_tck = AV38SDT_Rpt_Rsmn_DataFacTck;
				S12126 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV8CAETCFE = 102;
				S14215 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_tck_nota_credito = AV38SDT_Rpt_Rsmn_DataFacTck;
				S12126 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV8CAETCFE = 103;
				S14215 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_tck_nota_debito = AV38SDT_Rpt_Rsmn_DataFacTck;
				S12126 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV8CAETCFE = 201;
				S14215 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				// No S12126 call for the 2xx codes. Their document counts come from S14215, which
				// counts one per row for codes of 200 and above.
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_tck_cont = AV38SDT_Rpt_Rsmn_DataFacTck;
				AV8CAETCFE = 202;
				S14215 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_tck_cont_nota_credito = AV38SDT_Rpt_Rsmn_DataFacTck;
				AV8CAETCFE = 203;
				S14215 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_tck_cont_nota_debito = AV38SDT_Rpt_Rsmn_DataFacTck;
			}
			// Invoice section. Codes 111 to 113 run S14215 and then S12126 before AV38 is stored
			// in its slot. Codes 211 to 213 run only S14215, as with the 2xx ticket codes.
			if ( AV10facturas )
			{
				AV8CAETCFE = 111;
				S14215 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				S12126 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_fac = AV38SDT_Rpt_Rsmn_DataFacTck;
				AV8CAETCFE = 112;
				S14215 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				S12126 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_fac_nota_credito = AV38SDT_Rpt_Rsmn_DataFacTck;
				AV8CAETCFE = 113;
				S14215 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				S12126 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_fac_nota_debito = AV38SDT_Rpt_Rsmn_DataFacTck;
				AV8CAETCFE = 211;
				S14215 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_fac_cont = AV38SDT_Rpt_Rsmn_DataFacTck;
				AV8CAETCFE = 212;
				S14215 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_fac_cont_nota_credito = AV38SDT_Rpt_Rsmn_DataFacTck;
				AV8CAETCFE = 213;
				S14215 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_fac_cont_nota_debito = AV38SDT_Rpt_Rsmn_DataFacTck;
			}
			// Serialization happens only after every slot and the header counters are final,
			// because later changes to the report object would not reach AV43Xml.
			AV43Xml = AV37SDT_Rpt_ReporteDefType.ToXml(false, true, "Reporte", "http://cfe.dgi.gub.uy");
			// A signing failure does not throw. S11109 records it in the error fields, and
			// execution continues to cleanup.
			S11109 ();
			if (returnInSub)
			{
				this.cleanup();
				return;
			}
			// cleanup runs on a normal finish as well as on every early return.
			this.cleanup();
		}

		/// <summary>
		/// Counts the used numbers for the current code and date, counts the ones marked annulled,
		/// and groups consecutive numbers of the same series into ranges. S132 stores each range,
		/// and the totals then go into the summary object that matches the code.
		/// </summary>
		protected void S12126( )
		{
			// Resets the per-code counters and the open range. RDUNroDesde set to 0 means no range
			// is open, so this relies on used numbers being above zero.
			AV25RDUNroDesde = 0;
			AV26CAESerie = "";
			AV27RepCantDocsAnulados = 0;
			AV28RepCantDocsUtil = 0;
			/* Using cursor P000C2 */
			pr_default.execute(0, new Object[] {AV14EmpresaId, AV8CAETCFE, AV22ResumenPendienteFecha});
			// Loops until the cursor reports status 101, its end-of-rows status.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpresaId = P000C2_A1EmpresaId[0];
				A142CAETCFE = P000C2_A142CAETCFE[0];
				A151CAEUtilizadoFecha = P000C2_A151CAEUtilizadoFecha[0];
				A153CAEUtilizadoEstado = P000C2_A153CAEUtilizadoEstado[0];
				A152CAEUtilizadoNro = P000C2_A152CAEUtilizadoNro[0];
				A143CAESerie = P000C2_A143CAESerie[0];
				A141CAERucE = P000C2_A141CAERucE[0];
				A144CAEDNro = P000C2_A144CAEDNro[0];
				// Every row counts as used, annulled rows included. This total is the base for the
				// emitted count computed below.
				AV28RepCantDocsUtil = AV28RepCantDocsUtil+1;
				// Only state "A" counts as annulled; any other state counts as used only.
				if ( StringUtil.StrCmp(A153CAEUtilizadoEstado, "A") == 0 )
				{
					AV27RepCantDocsAnulados = AV27RepCantDocsAnulados+1;
				}
				// The first row opens a range with equal bounds and takes its series.
				if ( AV25RDUNroDesde == 0 )
				{
					AV26CAESerie = A143CAESerie;
					AV25RDUNroDesde = A152CAEUtilizadoNro;
					AV45RDUNroHasta = A152CAEUtilizadoNro;
				}
				else
				{
					// A range grows only while each number follows the last one and the series is
					// unchanged. Example: A5, A6, A7, A9, B10 gives A5-7 (closed at A9 because 9
					// is not 8), then A9-9 (closed at B10 because the series changes), then
					// B10-10, flushed after the loop. Rows merge only when they arrive next to
					// each other, so the cursor's row order decides the grouping.
					if ( ( A152CAEUtilizadoNro == AV45RDUNroHasta + 1 ) && ( StringUtil.StrCmp(AV26CAESerie, A143CAESerie) == 0 ) )
					{
						AV45RDUNroHasta = A152CAEUtilizadoNro;
					}
					else
					{
						// Closes the finished range into the list before the current row opens a
						// new one.
						S132 ();
						if (returnInSub)
						{
							// The cursor is closed before leaving, so a later execute of cursor 0
							// starts clean.
							pr_default.close(0);
							returnInSub = true;
							return;
						}
						AV26CAESerie = A143CAESerie;
						AV25RDUNroDesde = A152CAEUtilizadoNro;
						AV45RDUNroHasta = A152CAEUtilizadoNro;
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Flushes the range still open after the last row. With no rows, Desde stays 0 and no
			// range is added.
			if ( AV25RDUNroDesde != 0 )
			{
				S132 ();
				if (returnInSub) return;
			}
			// For ticket and invoice codes the counts go into the current AV38. Emitted equals
			// used minus annulled, for example 10 used and 2 annulled gives 8 emitted. All 10 used
			// numbers are added to the header's Cantcomprobantes.
			if ( ( AV8CAETCFE == 101 ) || ( AV8CAETCFE == 102 ) || ( AV8CAETCFE == 103 ) || ( AV8CAETCFE == 111 ) || ( AV8CAETCFE == 112 ) || ( AV8CAETCFE == 113 ) )
			{
				AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
				AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
				AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsemi = AV28RepCantDocsUtil-AV27RepCantDocsAnulados;
				AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil;
			}
			else if ( AV8CAETCFE == 181 )
			{
				// Code 181 writes the same three counts into the Rem summary and adds to the same
				// header counter.
				AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
				AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
				AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Cantdocsemi = AV28RepCantDocsUtil-AV27RepCantDocsAnulados;
				AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil;
			}
			else if ( AV8CAETCFE == 182 )
			{
				// Code 182 writes the same counts into the Resg summary. Any other code leaves
				// every summary and the header unchanged.
				AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
				AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
				AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Cantdocsemi = AV28RepCantDocsUtil-AV27RepCantDocsAnulados;
				AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil;
			}
		}

		/// <summary>
		/// Turns the open range in AV26, AV25 and AV45 into a new RD entry and appends it to the
		/// range list of the summary chosen by AV8CAETCFE. A new object each time keeps the earlier
		/// entries distinct.
		/// </summary>
		protected void S132( )
		{
			AV29SDT_Rpt_RD = new SdtSDT_Rpt_RD(context);
			AV29SDT_Rpt_RD.gxTpr_Serie = AV26CAESerie;
			AV29SDT_Rpt_RD.gxTpr_Nrodesde = AV25RDUNroDesde;
			AV29SDT_Rpt_RD.gxTpr_Nrohasta = AV45RDUNroHasta;
			// Codes outside 101-103, 111-113, 181 and 182 match no branch, so their ranges are
			// built but not stored.
			if ( ( AV8CAETCFE == 101 ) || ( AV8CAETCFE == 102 ) || ( AV8CAETCFE == 103 ) || ( AV8CAETCFE == 111 ) || ( AV8CAETCFE == 112 ) || ( AV8CAETCFE == 113 ) )
			{
				AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Rngdocsutil.gxTpr_Rngdocsutil.Add(AV29SDT_Rpt_RD, 0);
			}
			else if ( AV8CAETCFE == 181 )
			{
				AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Rngdocsutil.gxTpr_Rngdocsutil.Add(AV29SDT_Rpt_RD, 0);
			}
			else if ( AV8CAETCFE == 182 )
			{
				AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Rngdocsutil.gxTpr_Rngdocsutil.Add(AV29SDT_Rpt_RD, 0);
			}
		}

		/// <summary>
		/// Signs AV43Xml with the certificate named in AV15CertName and stores the result as the
		/// output XML. Any exception from the certificate lookup or the signing is caught, and the
		/// outputs then report failure.
		/// </summary>
		protected void S11109( )
		{
			try
			{
				// The flag is cleared first, so a successful signature always returns false.
				AV21error = false;
				// Set before signing so the certificate, base64-encoded, is included with the
				// signature.
				AV39CryptoUtils.gxTpr_Includebase64cert = true;
				// The certificate is looked up by name in the "My" store of the "LocalMachine"
				// location, and "Reporte" is passed to the signer along with the XML.
				AV19ResumenHistoricoXML = AV39CryptoUtils.signxml1(AV43Xml, "Reporte", AV39CryptoUtils.findcertificate1(AV15CertName, "My", "LocalMachine", true), false);
			}
			catch
			{
				AV21error = true;
				// The XML is blanked on failure, so callers never receive unsigned content
				// together with error set.
				AV19ResumenHistoricoXML = "";
				AV20errormsg = "No se pudo firmar";
			}
		}

		/// <summary>
		/// Builds a new AV38 for the current code from cursor 1. Rows are grouped by company,
		/// summary date, document type and the summary-eligible flag, and each group becomes one
		/// Montos entry with every amount converted through prcconvertirtotal. If the cursor
		/// returns no rows, a zero placeholder entry is added instead.
		/// </summary>
		protected void S14215( )
		{
			GX_msglist.addItem("acumulando montos");
			// A new object per call, so the slot filled on the previous call keeps its own data.
			AV38SDT_Rpt_Rsmn_DataFacTck = new SdtSDT_Rpt_Rsmn_DataFacTck(context);
			// Row-found flag: 0 until the first row arrives. It decides below whether the
			// placeholder is needed.
			AV49GXLvl219 = 0;
			/* Using cursor P000C3 */
			pr_default.execute(1, new Object[] {AV14EmpresaId, AV22ResumenPendienteFecha, AV8CAETCFE});
			while ( (pr_default.getStatus(1) != 101) )
			{
				// BRK0C3 records whether the inner loop has already moved the cursor forward, so
				// the outer loop does not skip a row.
				BRK0C3 = false;
				A1EmpresaId = P000C3_A1EmpresaId[0];
				A104FECabFechaResumen = P000C3_A104FECabFechaResumen[0];
				n104FECabFechaResumen = P000C3_n104FECabFechaResumen[0];
				A4FEIDDocTipoCFE = P000C3_A4FEIDDocTipoCFE[0];
				n4FEIDDocTipoCFE = P000C3_n4FEIDDocTipoCFE[0];
				A35FETOTTpoCambio = P000C3_A35FETOTTpoCambio[0];
				n35FETOTTpoCambio = P000C3_n35FETOTTpoCambio[0];
				A34FETOTTpoMoneda = P000C3_A34FETOTTpoMoneda[0];
				n34FETOTTpoMoneda = P000C3_n34FETOTTpoMoneda[0];
				A36FETOTMntNoGrv = P000C3_A36FETOTMntNoGrv[0];
				n36FETOTMntNoGrv = P000C3_n36FETOTMntNoGrv[0];
				A37FETOTMntExpoyAsim = P000C3_A37FETOTMntExpoyAsim[0];
				n37FETOTMntExpoyAsim = P000C3_n37FETOTMntExpoyAsim[0];
				A38FETOTMntImpuestoPerc = P000C3_A38FETOTMntImpuestoPerc[0];
				n38FETOTMntImpuestoPerc = P000C3_n38FETOTMntImpuestoPerc[0];
				A39FETOTMntIVaenSusp = P000C3_A39FETOTMntIVaenSusp[0];
				n39FETOTMntIVaenSusp = P000C3_n39FETOTMntIVaenSusp[0];
				A40FETOTMntNetoIvaTasaMin = P000C3_A40FETOTMntNetoIvaTasaMin[0];
				n40FETOTMntNetoIvaTasaMin = P000C3_n40FETOTMntNetoIvaTasaMin[0];
				A41FETOTMntNetoIVATasaBasica = P000C3_A41FETOTMntNetoIVATasaBasica[0];
				n41FETOTMntNetoIVATasaBasica = P000C3_n41FETOTMntNetoIVATasaBasica[0];
				A42FETOTMntNetoIVAOtra = P000C3_A42FETOTMntNetoIVAOtra[0];
				n42FETOTMntNetoIVAOtra = P000C3_n42FETOTMntNetoIVAOtra[0];
				A45FETOTMntIVATasaMin = P000C3_A45FETOTMntIVATasaMin[0];
				n45FETOTMntIVATasaMin = P000C3_n45FETOTMntIVATasaMin[0];
				A46FETOTMntIVATasaBasica = P000C3_A46FETOTMntIVATasaBasica[0];
				n46FETOTMntIVATasaBasica = P000C3_n46FETOTMntIVATasaBasica[0];
				A47FETOTMntIVAOtra = P000C3_A47FETOTMntIVAOtra[0];
				n47FETOTMntIVAOtra = P000C3_n47FETOTMntIVAOtra[0];
				A43FETOTIVATasaMin = P000C3_A43FETOTIVATasaMin[0];
				n43FETOTIVATasaMin = P000C3_n43FETOTIVATasaMin[0];
				A44FETOTIVATasaBasica = P000C3_A44FETOTIVATasaBasica[0];
				n44FETOTIVATasaBasica = P000C3_n44FETOTIVATasaBasica[0];
				A49FETOTMntTotRetenido = P000C3_A49FETOTMntTotRetenido[0];
				n49FETOTMntTotRetenido = P000C3_n49FETOTMntTotRetenido[0];
				A225FECabSuperaTope = P000C3_A225FECabSuperaTope[0];
				n225FECabSuperaTope = P000C3_n225FECabSuperaTope[0];
				A7FEIDDocFchEmis = P000C3_A7FEIDDocFchEmis[0];
				n7FEIDDocFchEmis = P000C3_n7FEIDDocFchEmis[0];
				A21FEEMICdgDGISucur = P000C3_A21FEEMICdgDGISucur[0];
				n21FEEMICdgDGISucur = P000C3_n21FEEMICdgDGISucur[0];
				A224FECabAptaResumen = P000C3_A224FECabAptaResumen[0];
				n224FECabAptaResumen = P000C3_n224FECabAptaResumen[0];
				A2FEFechaAlta = P000C3_A2FEFechaAlta[0];
				A3FECabId = P000C3_A3FECabId[0];
				// Marks that at least one row was found, which suppresses the placeholder entry
				// after the loop.
				AV49GXLvl219 = 1;
				// One Montos entry per group. Branch code and emission date come from the group's
				// first row, and later rows in the group add into this entry even if their branch
				// or date differ.
				AV34SDT_Rpt_Montos = new SdtSDT_Rpt_Montos(context);
				AV34SDT_Rpt_Montos.gxTpr_Codsuc = A21FEEMICdgDGISucur;
				AV34SDT_Rpt_Montos.gxTpr_Fecha = A7FEIDDocFchEmis;
				// Group break: the inner loop runs while company, summary date, type and eligible
				// flag match the values that opened the group. The first row always matches, so
				// the inner loop runs at least once per group.
				while ( (pr_default.getStatus(1) != 101) && ( P000C3_A1EmpresaId[0] == A1EmpresaId ) && ( P000C3_A104FECabFechaResumen[0] == A104FECabFechaResumen ) && ( P000C3_A4FEIDDocTipoCFE[0] == A4FEIDDocTipoCFE ) && ( P000C3_A224FECabAptaResumen[0] == A224FECabAptaResumen ) )
				{
					BRK0C3 = false;
					// Reloads the row fields from the buffer, because each readNext overwrites the
					// buffer arrays in place.
					A35FETOTTpoCambio = P000C3_A35FETOTTpoCambio[0];
					n35FETOTTpoCambio = P000C3_n35FETOTTpoCambio[0];
					A34FETOTTpoMoneda = P000C3_A34FETOTTpoMoneda[0];
					n34FETOTTpoMoneda = P000C3_n34FETOTTpoMoneda[0];
					A36FETOTMntNoGrv = P000C3_A36FETOTMntNoGrv[0];
					n36FETOTMntNoGrv = P000C3_n36FETOTMntNoGrv[0];
					A37FETOTMntExpoyAsim = P000C3_A37FETOTMntExpoyAsim[0];
					n37FETOTMntExpoyAsim = P000C3_n37FETOTMntExpoyAsim[0];
					A38FETOTMntImpuestoPerc = P000C3_A38FETOTMntImpuestoPerc[0];
					n38FETOTMntImpuestoPerc = P000C3_n38FETOTMntImpuestoPerc[0];
					A39FETOTMntIVaenSusp = P000C3_A39FETOTMntIVaenSusp[0];
					n39FETOTMntIVaenSusp = P000C3_n39FETOTMntIVaenSusp[0];
					A40FETOTMntNetoIvaTasaMin = P000C3_A40FETOTMntNetoIvaTasaMin[0];
					n40FETOTMntNetoIvaTasaMin = P000C3_n40FETOTMntNetoIvaTasaMin[0];
					A41FETOTMntNetoIVATasaBasica = P000C3_A41FETOTMntNetoIVATasaBasica[0];
					n41FETOTMntNetoIVATasaBasica = P000C3_n41FETOTMntNetoIVATasaBasica[0];
					A42FETOTMntNetoIVAOtra = P000C3_A42FETOTMntNetoIVAOtra[0];
					n42FETOTMntNetoIVAOtra = P000C3_n42FETOTMntNetoIVAOtra[0];
					A45FETOTMntIVATasaMin = P000C3_A45FETOTMntIVATasaMin[0];
					n45FETOTMntIVATasaMin = P000C3_n45FETOTMntIVATasaMin[0];
					A46FETOTMntIVATasaBasica = P000C3_A46FETOTMntIVATasaBasica[0];
					n46FETOTMntIVATasaBasica = P000C3_n46FETOTMntIVATasaBasica[0];
					A47FETOTMntIVAOtra = P000C3_A47FETOTMntIVAOtra[0];
					n47FETOTMntIVAOtra = P000C3_n47FETOTMntIVAOtra[0];
					A43FETOTIVATasaMin = P000C3_A43FETOTIVATasaMin[0];
					n43FETOTIVATasaMin = P000C3_n43FETOTIVATasaMin[0];
					A44FETOTIVATasaBasica = P000C3_A44FETOTIVATasaBasica[0];
					n44FETOTIVATasaBasica = P000C3_n44FETOTIVATasaBasica[0];
					A49FETOTMntTotRetenido = P000C3_A49FETOTMntTotRetenido[0];
					n49FETOTMntTotRetenido = P000C3_n49FETOTMntTotRetenido[0];
					A225FECabSuperaTope = P000C3_A225FECabSuperaTope[0];
					n225FECabSuperaTope = P000C3_n225FECabSuperaTope[0];
					A7FEIDDocFchEmis = P000C3_A7FEIDDocFchEmis[0];
					n7FEIDDocFchEmis = P000C3_n7FEIDDocFchEmis[0];
					A21FEEMICdgDGISucur = P000C3_A21FEEMICdgDGISucur[0];
					n21FEEMICdgDGISucur = P000C3_n21FEEMICdgDGISucur[0];
					A2FEFechaAlta = P000C3_A2FEFechaAlta[0];
					A3FECabId = P000C3_A3FECabId[0];
					// Progress messages go to the message list and have no effect on the totals.
					GX_msglist.addItem( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0));
					// Each amount is converted with the row's currency and exchange rate, and the
					// result is added to the running total. GXt_decimal3 is reused as scratch for
					// every conversion.
					new prcconvertirtotal(context ).execute(  A36FETOTMntNoGrv,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Totmntnogrv = AV34SDT_Rpt_Montos.gxTpr_Totmntnogrv+GXt_decimal3;
					new prcconvertirtotal(context ).execute(  A37FETOTMntExpoyAsim,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Totmntexpyasim = AV34SDT_Rpt_Montos.gxTpr_Totmntexpyasim+GXt_decimal3;
					new prcconvertirtotal(context ).execute(  A38FETOTMntImpuestoPerc,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Totmntimpperc = AV34SDT_Rpt_Montos.gxTpr_Totmntimpperc+GXt_decimal3;
					new prcconvertirtotal(context ).execute(  A39FETOTMntIVaenSusp,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Totmntivaensusp = AV34SDT_Rpt_Montos.gxTpr_Totmntivaensusp+GXt_decimal3;
					new prcconvertirtotal(context ).execute(  A40FETOTMntNetoIvaTasaMin,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Totmntivatasamin = AV34SDT_Rpt_Montos.gxTpr_Totmntivatasamin+GXt_decimal3;
					GX_msglist.addItem( "Total Monto IVA Tasa Basica : " + A34FETOTTpoMoneda + " " + StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 17, 2));
					new prcconvertirtotal(context ).execute(  A41FETOTMntNetoIVATasaBasica,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Totmntivatasabas = AV34SDT_Rpt_Montos.gxTpr_Totmntivatasabas+GXt_decimal3;
					GX_msglist.addItem( "Total Monto IVA Tasa Basica $ : " + StringUtil.Str( AV34SDT_Rpt_Montos.gxTpr_Totmntivatasabas, 18, 2));
					new prcconvertirtotal(context ).execute(  A42FETOTMntNetoIVAOtra,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Totmntivaotra = AV34SDT_Rpt_Montos.gxTpr_Totmntivaotra+GXt_decimal3;
					new prcconvertirtotal(context ).execute(  A45FETOTMntIVATasaMin,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Mntivatasamin = AV34SDT_Rpt_Montos.gxTpr_Mntivatasamin+GXt_decimal3;
					GX_msglist.addItem( "Total Monto IVA Tasa Basica : " + A34FETOTTpoMoneda + " " + StringUtil.Str( A46FETOTMntIVATasaBasica, 17, 2));
					new prcconvertirtotal(context ).execute(  A46FETOTMntIVATasaBasica,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Mntivatasabas = AV34SDT_Rpt_Montos.gxTpr_Mntivatasabas+GXt_decimal3;
					GX_msglist.addItem( "Total Monto IVA Tasa Basica $ : " + StringUtil.Str( AV34SDT_Rpt_Montos.gxTpr_Mntivatasabas, 18, 2));
					new prcconvertirtotal(context ).execute(  A47FETOTMntIVAOtra,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Mntivaotra = AV34SDT_Rpt_Montos.gxTpr_Mntivaotra+GXt_decimal3;
					// Tax rates are assigned, not summed, so the last row of the group decides the
					// rates stored in the entry.
					AV34SDT_Rpt_Montos.gxTpr_Ivatasamin = A43FETOTIVATasaMin;
					AV34SDT_Rpt_Montos.gxTpr_Ivatasabas = A44FETOTIVATasaBasica;
					// The grand total adds the ten raw amounts and converts the sum once; the
					// withheld amount is left out. Example: 100 non-taxed + 1000 net at the basic
					// rate + 220 basic-rate tax gives 1320, which is then converted.
					AV41TotMntTotal = A36FETOTMntNoGrv+A37FETOTMntExpoyAsim+A38FETOTMntImpuestoPerc+A39FETOTMntIVaenSusp+A40FETOTMntNetoIvaTasaMin+A41FETOTMntNetoIVATasaBasica+A42FETOTMntNetoIVAOtra+A45FETOTMntIVATasaMin+A46FETOTMntIVATasaBasica+A47FETOTMntIVAOtra;
					new prcconvertirtotal(context ).execute(  AV41TotMntTotal,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Totmnttotal = AV34SDT_Rpt_Montos.gxTpr_Totmnttotal+GXt_decimal3;
					new prcconvertirtotal(context ).execute(  A49FETOTMntTotRetenido,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
					AV34SDT_Rpt_Montos.gxTpr_Totmntretenido = AV34SDT_Rpt_Montos.gxTpr_Totmntretenido+GXt_decimal3;
					// Counts rows flagged as over the threshold into the summary, across all
					// groups for this code.
					if ( A225FECabSuperaTope )
					{
						AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsmay_topeui = AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsmay_topeui+1;
					}
					// For codes of 200 and above each row counts as one document, both in the
					// summary and in the header total. The 1xx codes get their header count from
					// S12126 instead.
					if ( AV8CAETCFE >= 200 )
					{
						AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantcfcemi+1;
						AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+1;
					}
					// Set after each readNext so the outer loop knows the cursor has already
					// advanced.
					BRK0C3 = true;
					pr_default.readNext(1);
				}
				// The finished group's entry is appended only for the twelve ticket and invoice
				// codes, and Tipocomp records the code on the summary.
				if ( ( AV8CAETCFE == 101 ) || ( AV8CAETCFE == 102 ) || ( AV8CAETCFE == 103 ) || ( AV8CAETCFE == 111 ) || ( AV8CAETCFE == 112 ) || ( AV8CAETCFE == 113 ) )
				{
					AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Tipocomp = AV8CAETCFE;
					AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
				}
				else if ( ( AV8CAETCFE == 201 ) || ( AV8CAETCFE == 202 ) || ( AV8CAETCFE == 203 ) || ( AV8CAETCFE == 211 ) || ( AV8CAETCFE == 212 ) || ( AV8CAETCFE == 213 ) )
				{
					AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Tipocomp = AV8CAETCFE;
					AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
				}
				// Advances only if the inner loop did not, which keeps each row consumed exactly
				// once.
				if ( ! ( BRK0C3 ) )
				{
					BRK0C3 = true;
					pr_default.readNext(1);
				}
			}
			// Cursor 1 is closed so the next code's call can execute it again.
			pr_default.close(1);
			// With no rows, a zero entry is still added so each ticket and invoice code has at
			// least one Montos entry. Its date is the summary date, its branch is the company's
			// main branch, and its rates come from the date-based rate lookups.
			if ( AV49GXLvl219 == 0 )
			{
				AV34SDT_Rpt_Montos = new SdtSDT_Rpt_Montos(context);
				AV34SDT_Rpt_Montos.gxTpr_Fecha = AV22ResumenPendienteFecha;
				new prcgetsucursalprincipal(context ).execute(  AV14EmpresaId, out  GXt_int4) ;
				AV34SDT_Rpt_Montos.gxTpr_Codsuc = GXt_int4;
				AV34SDT_Rpt_Montos.gxTpr_Totmnttotal = 0;
				new prcgetivatasaminima(context ).execute(  AV22ResumenPendienteFecha, out  GXt_decimal3) ;
				AV34SDT_Rpt_Montos.gxTpr_Ivatasamin = GXt_decimal3;
				new prcgetivatasabasica(context ).execute(  AV22ResumenPendienteFecha, out  GXt_decimal3) ;
				AV34SDT_Rpt_Montos.gxTpr_Ivatasabas = GXt_decimal3;
				if ( ( AV8CAETCFE == 101 ) || ( AV8CAETCFE == 102 ) || ( AV8CAETCFE == 103 ) || ( AV8CAETCFE == 111 ) || ( AV8CAETCFE == 112 ) || ( AV8CAETCFE == 113 ) )
				{
					AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Tipocomp = AV8CAETCFE;
					AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
				}
				else if ( ( AV8CAETCFE == 201 ) || ( AV8CAETCFE == 202 ) || ( AV8CAETCFE == 203 ) || ( AV8CAETCFE == 211 ) || ( AV8CAETCFE == 212 ) || ( AV8CAETCFE == 213 ) )
				{
					AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Tipocomp = AV8CAETCFE;
					AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
				}
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, and then
		/// ends the program through exitApplication.
		/// </summary>
		public void cleanup( )
		{
			// Its body is empty; each subroutine closes its own cursor through pr_default.close.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets every field to an empty default and wires the cursor buffers into the data store
		/// provider. It must run before executePrivate on each instance.
		/// </summary>
		public override void initialize( )
		{
			AV15CertName = "";
			AV11FechaHoraActual = DateTime.MinValue;
			AV37SDT_Rpt_ReporteDefType = new SdtSDT_Rpt_ReporteDefType(context);
			GXt_char1 = "";
			AV38SDT_Rpt_Rsmn_DataFacTck = new SdtSDT_Rpt_Rsmn_DataFacTck(context);
			AV43Xml = "";
			AV39CryptoUtils = new SdtCryptoUtils(context);
			AV26CAESerie = "";
			scmdbuf = "";
			// One-element arrays act as row buffers: the provider writes the current row into
			// element 0 and the loops copy it into the A* fields.
			P000C2_A1EmpresaId = new long[1] ;
			P000C2_A142CAETCFE = new short[1] ;
			P000C2_A151CAEUtilizadoFecha = new DateTime[] {DateTime.MinValue} ;
			P000C2_A153CAEUtilizadoEstado = new string[] {""} ;
			P000C2_A152CAEUtilizadoNro = new int[1] ;
			P000C2_A143CAESerie = new string[] {""} ;
			P000C2_A141CAERucE = new long[1] ;
			P000C2_A144CAEDNro = new int[1] ;
			A151CAEUtilizadoFecha = DateTime.MinValue;
			A153CAEUtilizadoEstado = "";
			A143CAESerie = "";
			AV31SDT_Rep_Rsmn_DataRem = new SdtSDT_Rep_Rsmn_DataRem(context);
			AV33SDT_Rep_Rsmn_DataResg = new SdtSDT_Rep_Rsmn_DataResg(context);
			AV29SDT_Rpt_RD = new SdtSDT_Rpt_RD(context);
			P000C3_A1EmpresaId = new long[1] ;
			P000C3_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
			P000C3_n104FECabFechaResumen = new bool[] {false} ;
			P000C3_A4FEIDDocTipoCFE = new short[1] ;
			P000C3_n4FEIDDocTipoCFE = new bool[] {false} ;
			P000C3_A35FETOTTpoCambio = new decimal[1] ;
			P000C3_n35FETOTTpoCambio = new bool[] {false} ;
			P000C3_A34FETOTTpoMoneda = new string[] {""} ;
			P000C3_n34FETOTTpoMoneda = new bool[] {false} ;
			P000C3_A36FETOTMntNoGrv = new decimal[1] ;
			P000C3_n36FETOTMntNoGrv = new bool[] {false} ;
			P000C3_A37FETOTMntExpoyAsim = new decimal[1] ;
			P000C3_n37FETOTMntExpoyAsim = new bool[] {false} ;
			P000C3_A38FETOTMntImpuestoPerc = new decimal[1] ;
			P000C3_n38FETOTMntImpuestoPerc = new bool[] {false} ;
			P000C3_A39FETOTMntIVaenSusp = new decimal[1] ;
			P000C3_n39FETOTMntIVaenSusp = new bool[] {false} ;
			P000C3_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			P000C3_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			P000C3_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			P000C3_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			P000C3_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			P000C3_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
			P000C3_A45FETOTMntIVATasaMin = new decimal[1] ;
			P000C3_n45FETOTMntIVATasaMin = new bool[] {false} ;
			P000C3_A46FETOTMntIVATasaBasica = new decimal[1] ;
			P000C3_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			P000C3_A47FETOTMntIVAOtra = new decimal[1] ;
			P000C3_n47FETOTMntIVAOtra = new bool[] {false} ;
			P000C3_A43FETOTIVATasaMin = new decimal[1] ;
			P000C3_n43FETOTIVATasaMin = new bool[] {false} ;
			P000C3_A44FETOTIVATasaBasica = new decimal[1] ;
			P000C3_n44FETOTIVATasaBasica = new bool[] {false} ;
			P000C3_A49FETOTMntTotRetenido = new decimal[1] ;
			P000C3_n49FETOTMntTotRetenido = new bool[] {false} ;
			P000C3_A225FECabSuperaTope = new bool[] {false} ;
			P000C3_n225FECabSuperaTope = new bool[] {false} ;
			P000C3_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P000C3_n7FEIDDocFchEmis = new bool[] {false} ;
			P000C3_A21FEEMICdgDGISucur = new short[1] ;
			P000C3_n21FEEMICdgDGISucur = new bool[] {false} ;
			P000C3_A224FECabAptaResumen = new bool[] {false} ;
			P000C3_n224FECabAptaResumen = new bool[] {false} ;
			P000C3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000C3_A3FECabId = new long[1] ;
			A104FECabFechaResumen = DateTime.MinValue;
			A34FETOTTpoMoneda = "";
			A7FEIDDocFchEmis = DateTime.MinValue;
			A2FEFechaAlta = DateTime.MinValue;
			AV34SDT_Rpt_Montos = new SdtSDT_Rpt_Montos(context);
			// The array groups are indexed like the cursor numbers: group 0 feeds cursor 0
			// (P000C2) and group 1 feeds cursor 1 (P000C3). The order of arrays in each group must
			// match the order of columns that crearresumenxmldgi__default returns.
			pr_default = new DataStoreProvider(context, new crearresumenxmldgi__default(),
				new Object[][] {
					new Object[] {
					P000C2_A1EmpresaId, P000C2_A142CAETCFE, P000C2_A151CAEUtilizadoFecha, P000C2_A153CAEUtilizadoEstado, P000C2_A152CAEUtilizadoNro, P000C2_A143CAESerie, P000C2_A141CAERucE, P000C2_A144CAEDNro
					}
					, new Object[] {
					P000C3_A1EmpresaId, P000C3_A104FECabFechaResumen, P000C3_n104FECabFechaResumen, P000C3_A4FEIDDocTipoCFE, P000C3_n4FEIDDocTipoCFE, P000C3_A35FETOTTpoCambio, P000C3_n35FETOTTpoCambio, P000C3_A34FETOTTpoMoneda, P000C3_n34FETOTTpoMoneda, P000C3_A36FETOTMntNoGrv,
					P000C3_n36FETOTMntNoGrv, P000C3_A37FETOTMntExpoyAsim, P000C3_n37FETOTMntExpoyAsim, P000C3_A38FETOTMntImpuestoPerc, P000C3_n38FETOTMntImpuestoPerc, P000C3_A39FETOTMntIVaenSusp, P000C3_n39FETOTMntIVaenSusp, P000C3_A40FETOTMntNetoIvaTasaMin, P000C3_n40FETOTMntNetoIvaTasaMin, P000C3_A41FETOTMntNetoIVATasaBasica,
					P000C3_n41FETOTMntNetoIVATasaBasica, P000C3_A42FETOTMntNetoIVAOtra, P000C3_n42FETOTMntNetoIVAOtra, P000C3_A45FETOTMntIVATasaMin, P000C3_n45FETOTMntIVATasaMin, P000C3_A46FETOTMntIVATasaBasica, P000C3_n46FETOTMntIVATasaBasica, P000C3_A47FETOTMntIVAOtra, P000C3_n47FETOTMntIVAOtra, P000C3_A43FETOTIVATasaMin,
					P000C3_n43FETOTIVATasaMin, P000C3_A44FETOTIVATasaBasica, P000C3_n44FETOTIVATasaBasica, P000C3_A49FETOTMntTotRetenido, P000C3_n49FETOTMntTotRetenido, P000C3_A225FECabSuperaTope, P000C3_n225FECabSuperaTope, P000C3_A7FEIDDocFchEmis, P000C3_n7FEIDDocFchEmis, P000C3_A21FEEMICdgDGISucur,
					P000C3_n21FEEMICdgDGISucur, P000C3_A224FECabAptaResumen, P000C3_n224FECabAptaResumen, P000C3_A2FEFechaAlta, P000C3_A3FECabId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short GXt_int4 ;
		/// <summary>
		/// Lower bound of the open number range. 0 means no range is open.
		/// </summary>
		private int AV25RDUNroDesde ;
		private int A152CAEUtilizadoNro ;
		private int A144CAEDNro ;
		/// <summary>
		/// Upper bound of the open range; it moves up by one for each consecutive number.
		/// </summary>
		private int AV45RDUNroHasta ;
		private long AV14EmpresaId ;
		private long GXt_int2 ;
		private long AV27RepCantDocsAnulados ;
		private long AV28RepCantDocsUtil ;
		private long A1EmpresaId ;
		private long A141CAERucE ;
		private long A3FECabId ;
		private short AV18ResumenPendienteSecuencia ;
		/// <summary>
		/// Document type code currently being processed. It is set by executePrivate and read by
		/// every subroutine.
		/// </summary>
		private short AV8CAETCFE ;
		private short A142CAETCFE ;
		/// <summary>
		/// Row-found flag for the current S14215 call.
		/// </summary>
		private short AV49GXLvl219 ;
		private short A4FEIDDocTipoCFE ;
		private short A21FEEMICdgDGISucur ;
		private decimal A35FETOTTpoCambio ;
		private decimal A36FETOTMntNoGrv ;
		private decimal A37FETOTMntExpoyAsim ;
		private decimal A38FETOTMntImpuestoPerc ;
		private decimal A39FETOTMntIVaenSusp ;
		private decimal A40FETOTMntNetoIvaTasaMin ;
		private decimal A41FETOTMntNetoIVATasaBasica ;
		private decimal A42FETOTMntNetoIVAOtra ;
		private decimal A45FETOTMntIVATasaMin ;
		private decimal A46FETOTMntIVATasaBasica ;
		private decimal A47FETOTMntIVAOtra ;
		private decimal A43FETOTIVATasaMin ;
		private decimal A44FETOTIVATasaBasica ;
		private decimal A49FETOTMntTotRetenido ;
		private decimal AV41TotMntTotal ;
		private decimal GXt_decimal3 ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private DateTime AV11FechaHoraActual ;
		private DateTime AV22ResumenPendienteFecha ;
		private DateTime A151CAEUtilizadoFecha ;
		private DateTime A104FECabFechaResumen ;
		private DateTime A7FEIDDocFchEmis ;
		private DateTime A2FEFechaAlta ;
		private bool AV21error ;
		private bool AV9tickets ;
		private bool AV10facturas ;
		/// <summary>
		/// Abort flag checked after every subroutine call. When set, the run stops before
		/// serialization.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Marks that the inner grouping loop has already advanced cursor 1.
		/// </summary>
		private bool BRK0C3 ;
		/// <summary>
		/// The n* flags are null indicators loaded with each nullable column.
		/// </summary>
		private bool n104FECabFechaResumen ;
		private bool n4FEIDDocTipoCFE ;
		private bool n35FETOTTpoCambio ;
		private bool n34FETOTTpoMoneda ;
		private bool n36FETOTMntNoGrv ;
		private bool n37FETOTMntExpoyAsim ;
		private bool n38FETOTMntImpuestoPerc ;
		private bool n39FETOTMntIVaenSusp ;
		private bool n40FETOTMntNetoIvaTasaMin ;
		private bool n41FETOTMntNetoIVATasaBasica ;
		private bool n42FETOTMntNetoIVAOtra ;
		private bool n45FETOTMntIVATasaMin ;
		private bool n46FETOTMntIVATasaBasica ;
		private bool n47FETOTMntIVAOtra ;
		private bool n43FETOTIVATasaMin ;
		private bool n44FETOTIVATasaBasica ;
		private bool n49FETOTMntTotRetenido ;
		private bool A225FECabSuperaTope ;
		private bool n225FECabSuperaTope ;
		private bool n7FEIDDocFchEmis ;
		private bool n21FEEMICdgDGISucur ;
		private bool A224FECabAptaResumen ;
		private bool n224FECabAptaResumen ;
		private string AV43Xml ;
		private string AV19ResumenHistoricoXML ;
		private string AV15CertName ;
		private string AV20errormsg ;
		private string AV26CAESerie ;
		private string A153CAEUtilizadoEstado ;
		private string A143CAESerie ;
		private string A34FETOTTpoMoneda ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider that runs both cursors and fills the P000C2 and P000C3 buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P000C2_A1EmpresaId ;
		private short[] P000C2_A142CAETCFE ;
		private DateTime[] P000C2_A151CAEUtilizadoFecha ;
		private string[] P000C2_A153CAEUtilizadoEstado ;
		private int[] P000C2_A152CAEUtilizadoNro ;
		private string[] P000C2_A143CAESerie ;
		private long[] P000C2_A141CAERucE ;
		private int[] P000C2_A144CAEDNro ;
		private long[] P000C3_A1EmpresaId ;
		private DateTime[] P000C3_A104FECabFechaResumen ;
		private bool[] P000C3_n104FECabFechaResumen ;
		private short[] P000C3_A4FEIDDocTipoCFE ;
		private bool[] P000C3_n4FEIDDocTipoCFE ;
		private decimal[] P000C3_A35FETOTTpoCambio ;
		private bool[] P000C3_n35FETOTTpoCambio ;
		private string[] P000C3_A34FETOTTpoMoneda ;
		private bool[] P000C3_n34FETOTTpoMoneda ;
		private decimal[] P000C3_A36FETOTMntNoGrv ;
		private bool[] P000C3_n36FETOTMntNoGrv ;
		private decimal[] P000C3_A37FETOTMntExpoyAsim ;
		private bool[] P000C3_n37FETOTMntExpoyAsim ;
		private decimal[] P000C3_A38FETOTMntImpuestoPerc ;
		private bool[] P000C3_n38FETOTMntImpuestoPerc ;
		private decimal[] P000C3_A39FETOTMntIVaenSusp ;
		private bool[] P000C3_n39FETOTMntIVaenSusp ;
		private decimal[] P000C3_A40FETOTMntNetoIvaTasaMin ;
		private bool[] P000C3_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] P000C3_A41FETOTMntNetoIVATasaBasica ;
		private bool[] P000C3_n41FETOTMntNetoIVATasaBasica ;
		private decimal[] P000C3_A42FETOTMntNetoIVAOtra ;
		private bool[] P000C3_n42FETOTMntNetoIVAOtra ;
		private decimal[] P000C3_A45FETOTMntIVATasaMin ;
		private bool[] P000C3_n45FETOTMntIVATasaMin ;
		private decimal[] P000C3_A46FETOTMntIVATasaBasica ;
		private bool[] P000C3_n46FETOTMntIVATasaBasica ;
		private decimal[] P000C3_A47FETOTMntIVAOtra ;
		private bool[] P000C3_n47FETOTMntIVAOtra ;
		private decimal[] P000C3_A43FETOTIVATasaMin ;
		private bool[] P000C3_n43FETOTIVATasaMin ;
		private decimal[] P000C3_A44FETOTIVATasaBasica ;
		private bool[] P000C3_n44FETOTIVATasaBasica ;
		private decimal[] P000C3_A49FETOTMntTotRetenido ;
		private bool[] P000C3_n49FETOTMntTotRetenido ;
		private bool[] P000C3_A225FECabSuperaTope ;
		private bool[] P000C3_n225FECabSuperaTope ;
		private DateTime[] P000C3_A7FEIDDocFchEmis ;
		private bool[] P000C3_n7FEIDDocFchEmis ;
		private short[] P000C3_A21FEEMICdgDGISucur ;
		private bool[] P000C3_n21FEEMICdgDGISucur ;
		private bool[] P000C3_A224FECabAptaResumen ;
		private bool[] P000C3_n224FECabAptaResumen ;
		private DateTime[] P000C3_A2FEFechaAlta ;
		private long[] P000C3_A3FECabId ;
		private string aP3_ResumenHistoricoXML ;
		private string aP4_errormsg ;
		private bool aP5_error ;
		private SdtSDT_Rpt_RD AV29SDT_Rpt_RD ;
		private SdtCryptoUtils AV39CryptoUtils ;
		/// <summary>
		/// Counts and ranges for codes 181 and 182 are stored in these two objects, and they are
		/// not attached to the report.
		/// </summary>
		private SdtSDT_Rep_Rsmn_DataRem AV31SDT_Rep_Rsmn_DataRem ;
		private SdtSDT_Rep_Rsmn_DataResg AV33SDT_Rep_Rsmn_DataResg ;
		private SdtSDT_Rpt_Montos AV34SDT_Rpt_Montos ;
		/// <summary>
		/// The report being built. The header collects the sender data and a running document
		/// count, and each slot holds one code's summary.
		/// </summary>
		private SdtSDT_Rpt_ReporteDefType AV37SDT_Rpt_ReporteDefType ;
		/// <summary>
		/// Summary for the current code. S14215 replaces it with a new object on every call before
		/// it is stored in a report slot.
		/// </summary>
		private SdtSDT_Rpt_Rsmn_DataFacTck AV38SDT_Rpt_Rsmn_DataFacTck ;
	}

}
