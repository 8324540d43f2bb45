/*
 * Declares the GxUserType tree for a report. The root has one getter-only Caratula and twelve
 * settable slots that all hold the same SdtSDT_Rpt_Rsmn_DataFacTck type, told apart only by their
 * GxXml names. Each slot pairs a TipoComp code with an SdtSDT_Rpt_RsmnData. That data holds counts
 * as longs, a Montos wrapper around amount rows keyed by Fecha and CodSuc, and a RngDocsUtil
 * wrapper around Serie/NroDesde/NroHasta items. SdtSDT_Rep_Rsmn_DataRem and
 * SdtSDT_Rep_Rsmn_DataResg reuse the same RsmnData without a TipoComp.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class SdtSDT_Rpt_ReporteDefType : GxUserType
   {
      public SdtSDT_Rpt_ReporteDefType( IGxContext context ) : base(context)
      {
      }

      [GxXml("Caratula")] public SdtSDT_Rpt_ReporteDefType_Caratula gxTpr_Caratula => Obj<SdtSDT_Rpt_ReporteDefType_Caratula>();
      /// <summary>
      /// Unlike Caratula, this slot is settable, so a whole SdtSDT_Rpt_Rsmn_DataFacTck can be
      /// assigned here. All twelve slots share the type, so the same filling code serves each one,
      /// and the slot it is placed in decides the element name.
      /// </summary>
      [GxXml("Rsmn_Tck")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_tck { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
      [GxXml("Rsmn_Tck_Nota_Credito")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_tck_nota_credito { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
      [GxXml("Rsmn_Tck_Nota_Debito")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_tck_nota_debito { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
      [GxXml("Rsmn_Tck_Cont")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_tck_cont { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
      [GxXml("Rsmn_Tck_Cont_Nota_Credito")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_tck_cont_nota_credito { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
      [GxXml("Rsmn_Tck_Cont_Nota_Debito")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_tck_cont_nota_debito { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
      [GxXml("Rsmn_Fac")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_fac { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
      [GxXml("Rsmn_Fac_Nota_Credito")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_fac_nota_credito { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
      [GxXml("Rsmn_Fac_Nota_Debito")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_fac_nota_debito { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
      [GxXml("Rsmn_Fac_Cont")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_fac_cont { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
      [GxXml("Rsmn_Fac_Cont_Nota_Credito")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_fac_cont_nota_credito { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
      [GxXml("Rsmn_Fac_Cont_Nota_Debito")] public SdtSDT_Rpt_Rsmn_DataFacTck gxTpr_Rsmn_fac_cont_nota_debito { get => Obj<SdtSDT_Rpt_Rsmn_DataFacTck>(); set => Set(value); }
   }

   public class SdtSDT_Rpt_ReporteDefType_Caratula : GxUserType
   {
      public SdtSDT_Rpt_ReporteDefType_Caratula( IGxContext context ) : base(context)
      {
      }

      [GxXml("@version")] public string gxTpr_Version { get => Get<string>(); set => Set(value); }
      [GxXml("RUCEmisor")] public long gxTpr_Rucemisor { get => Get<long>(); set => Set(value); }
      [GxXml("FechaResumen")] public DateTime gxTpr_Fecharesumen { get => Get<DateTime>(); set => Set(value); }
      /// <summary>
      /// SecEnvio is a short, the same type Program parses the crearresumenxmldgi sequence argument
      /// into.
      /// </summary>
      [GxXml("SecEnvio")] public short gxTpr_Secenvio { get => Get<short>(); set => Set(value); }
      /// <summary>
      /// The signing timestamp is a string while FechaResumen is a DateTime, so the text format of
      /// this one is set by whoever assigns it.
      /// </summary>
      [GxXml("TmstFirmaEnv")] public string gxTpr_Tmstfirmaenv { get => Get<string>(); set => Set(value); }
      [GxXml("CantComprobantes")] public long gxTpr_Cantcomprobantes { get => Get<long>(); set => Set(value); }
   }

   public class SdtSDT_Rpt_Rsmn_DataFacTck : GxUserType
   {
      public SdtSDT_Rpt_Rsmn_DataFacTck( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// Inside the slot, TipoComp is the only member that distinguishes one kind of summary from
      /// another; outside it, only the element name does.
      /// </summary>
      [GxXml("TipoComp")] public short gxTpr_Tipocomp { get => Get<short>(); set => Set(value); }
      [GxXml("RsmnData")] public SdtSDT_Rpt_RsmnData gxTpr_Rsmndata => Obj<SdtSDT_Rpt_RsmnData>();
   }

   /// <summary>
   /// This has RsmnData but no TipoComp, and no slot of the root report holds this type.
   /// </summary>
   public class SdtSDT_Rep_Rsmn_DataRem : GxUserType
   {
      public SdtSDT_Rep_Rsmn_DataRem( IGxContext context ) : base(context)
      {
      }

      [GxXml("RsmnData")] public SdtSDT_Rpt_RsmnData gxTpr_Rsmndata => Obj<SdtSDT_Rpt_RsmnData>();
   }

   /// <summary>
   /// Same shape as SdtSDT_Rep_Rsmn_DataRem; the two differ only by class name.
   /// </summary>
   public class SdtSDT_Rep_Rsmn_DataResg : GxUserType
   {
      public SdtSDT_Rep_Rsmn_DataResg( IGxContext context ) : base(context)
      {
      }

      [GxXml("RsmnData")] public SdtSDT_Rpt_RsmnData gxTpr_Rsmndata => Obj<SdtSDT_Rpt_RsmnData>();
   }

   public class SdtSDT_Rpt_RsmnData : GxUserType
   {
      public SdtSDT_Rpt_RsmnData( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// This member is getter-only, as is RngDocsUtil below, so amount rows and ranges are added
      /// to the collections reached through them.
      /// </summary>
      [GxXml("Montos")] public SdtSDT_Rpt_RsmnData_Montos gxTpr_Montos => Obj<SdtSDT_Rpt_RsmnData_Montos>();
      [GxXml("CantDocsUtil")] public long gxTpr_Cantdocsutil { get => Get<long>(); set => Set(value); }
      [GxXml("CantDocsMay_topeUI")] public long gxTpr_Cantdocsmay_topeui { get => Get<long>(); set => Set(value); }
      [GxXml("CantDocsAnulados")] public long gxTpr_Cantdocsanulados { get => Get<long>(); set => Set(value); }
      [GxXml("CantDocsEmi")] public long gxTpr_Cantdocsemi { get => Get<long>(); set => Set(value); }
      [GxXml("CantCFCEmi")] public long gxTpr_Cantcfcemi { get => Get<long>(); set => Set(value); }
      [GxXml("RngDocsUtil")] public SdtSDT_Rpt_RsmnData_RngDocsUtil gxTpr_Rngdocsutil => Obj<SdtSDT_Rpt_RsmnData_RngDocsUtil>();
   }

   public class SdtSDT_Rpt_RsmnData_Montos : GxUserType
   {
      public SdtSDT_Rpt_RsmnData_Montos( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// The wrapper's property shares the name gxTpr_Montos with the RsmnData member that returns
      /// it, so the list is reached as gxTpr_Montos.gxTpr_Montos.
      /// </summary>
      [GxXml("Mnts_FyT_Item")] public GXBaseCollection<SdtSDT_Rpt_Montos> gxTpr_Montos => Obj<GXBaseCollection<SdtSDT_Rpt_Montos>>();
   }

   public class SdtSDT_Rpt_RsmnData_RngDocsUtil : GxUserType
   {
      public SdtSDT_Rpt_RsmnData_RngDocsUtil( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// Same doubled naming as Montos: the items are reached as
      /// gxTpr_Rngdocsutil.gxTpr_Rngdocsutil.
      /// </summary>
      [GxXml("RDU_Item")] public GXBaseCollection<SdtSDT_Rpt_RD> gxTpr_Rngdocsutil => Obj<GXBaseCollection<SdtSDT_Rpt_RD>>();
   }

   public class SdtSDT_Rpt_Montos : GxUserType
   {
      public SdtSDT_Rpt_Montos( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// Each row carries its own Fecha (a DateTime) and CodSuc (a short), so one RsmnData can hold
      /// several rows that differ by these two.
      /// </summary>
      [GxXml("Fecha")] public DateTime gxTpr_Fecha { get => Get<DateTime>(); set => Set(value); }
      [GxXml("CodSuc")] public short gxTpr_Codsuc { get => Get<short>(); set => Set(value); }
      /// <summary>
      /// All amounts are decimal, which keeps base-10 values such as 0.1 exact where a double would
      /// round.
      /// </summary>
      [GxXml("TotMntNoGrv")] public decimal gxTpr_Totmntnogrv { get => Get<decimal>(); set => Set(value); }
      [GxXml("TotMntExpyAsim")] public decimal gxTpr_Totmntexpyasim { get => Get<decimal>(); set => Set(value); }
      [GxXml("TotMntImpPerc")] public decimal gxTpr_Totmntimpperc { get => Get<decimal>(); set => Set(value); }
      [GxXml("TotMntIVAenSusp")] public decimal gxTpr_Totmntivaensusp { get => Get<decimal>(); set => Set(value); }
      [GxXml("TotMntIVATasaMin")] public decimal gxTpr_Totmntivatasamin { get => Get<decimal>(); set => Set(value); }
      [GxXml("TotMntIVATasaBas")] public decimal gxTpr_Totmntivatasabas { get => Get<decimal>(); set => Set(value); }
      [GxXml("TotMntIVAOtra")] public decimal gxTpr_Totmntivaotra { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntIVATasaMin")] public decimal gxTpr_Mntivatasamin { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntIVATasaBas")] public decimal gxTpr_Mntivatasabas { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntIVAOtra")] public decimal gxTpr_Mntivaotra { get => Get<decimal>(); set => Set(value); }
      [GxXml("IVATasaMin")] public decimal gxTpr_Ivatasamin { get => Get<decimal>(); set => Set(value); }
      [GxXml("IVATasaBas")] public decimal gxTpr_Ivatasabas { get => Get<decimal>(); set => Set(value); }
      [GxXml("TotMntTotal")] public decimal gxTpr_Totmnttotal { get => Get<decimal>(); set => Set(value); }
      [GxXml("TotMntRetenido")] public decimal gxTpr_Totmntretenido { get => Get<decimal>(); set => Set(value); }
   }

   public class SdtSDT_Rpt_RD : GxUserType
   {
      public SdtSDT_Rpt_RD( IGxContext context ) : base(context)
      {
      }

      [GxXml("Serie")] public string gxTpr_Serie { get => Get<string>(); set => Set(value); }
      /// <summary>
      /// Both bounds are ints, so a range item can hold numbers up to 2147483647 within one Serie.
      /// </summary>
      [GxXml("NroDesde")] public int gxTpr_Nrodesde { get => Get<int>(); set => Set(value); }
      [GxXml("NroHasta")] public int gxTpr_Nrohasta { get => Get<int>(); set => Set(value); }
   }
}
