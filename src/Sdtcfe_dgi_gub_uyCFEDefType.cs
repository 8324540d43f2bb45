/*
 * Declares the GxUserType tree that Program serializes with ToXml under the root name CFE. The
 * root holds a version plus four getter-only variants: eTck, eFact, eRem and eResg. Every variant
 * has TmstFirma, an Encabezado, a Detalle, SubTotInfo, Referencia and CAEData, and only eTck and
 * eFact add DscRcgGlobal and MediosPago. Leaf types are shared, and several subclasses add nothing
 * to their base, so the variants reuse one shape. Changing a shared or base type therefore changes
 * the XML of every variant that uses it.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class Sdtcfe_dgi_gub_uyCFEDefType : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// Version is the only plain value on the root; every other member is a nested type.
      /// </summary>
      [GxXml("@version")] public string gxTpr_Version { get => Get<string>(); set => Set(value); }
      /// <summary>
      /// The root holds four variant slots and contains no logic that picks among them. What
      /// Program prints depends entirely on what the called procedure put into the tree.
      /// </summary>
      [GxXml("eTck")] public Sdtcfe_dgi_gub_uyCFEDefType_eTck gxTpr_Etck => Obj<Sdtcfe_dgi_gub_uyCFEDefType_eTck>();
      [GxXml("eFact")] public Sdtcfe_dgi_gub_uyCFEDefType_eFact gxTpr_Efact => Obj<Sdtcfe_dgi_gub_uyCFEDefType_eFact>();
      [GxXml("eRem")] public Sdtcfe_dgi_gub_uyCFEDefType_eRem gxTpr_Erem => Obj<Sdtcfe_dgi_gub_uyCFEDefType_eRem>();
      [GxXml("eResg")] public Sdtcfe_dgi_gub_uyCFEDefType_eResg gxTpr_Eresg => Obj<Sdtcfe_dgi_gub_uyCFEDefType_eResg>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_eTck : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_eTck( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// The signing timestamp is a string in all four variants, so its format comes from the
      /// caller.
      /// </summary>
      [GxXml("TmstFirma")] public string gxTpr_Tmstfirma { get => Get<string>(); set => Set(value); }
      [GxXml("Encabezado")] public Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado gxTpr_Encabezado => Obj<Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado>();
      /// <summary>
      /// eTck reuses eFact's Detalle_Fact type, so both variants write the same item shape; only
      /// eRem and eResg have their own detail types.
      /// </summary>
      [GxXml("Detalle")] public Sdtcfe_dgi_gub_uyCFEDefType_Detalle_Fact gxTpr_Detalle => Obj<Sdtcfe_dgi_gub_uyCFEDefType_Detalle_Fact>();
      [GxXml("SubTotInfo")] public Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTpr_Subtotinfo => Obj<Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo>();
      [GxXml("DscRcgGlobal")] public Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal gxTpr_Dscrcgglobal => Obj<Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal>();
      [GxXml("MediosPago")] public Sdtcfe_dgi_gub_uyCFEDefType_MediosPago gxTpr_Mediospago => Obj<Sdtcfe_dgi_gub_uyCFEDefType_MediosPago>();
      [GxXml("Referencia")] public Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTpr_Referencia => Obj<Sdtcfe_dgi_gub_uyCFEDefType_Referencia>();
      /// <summary>
      /// CAEData has the same type in all four variants.
      /// </summary>
      [GxXml("CAEData")] public Sdtcfe_dgi_gub_uyCAEDataType gxTpr_Caedata => Obj<Sdtcfe_dgi_gub_uyCAEDataType>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// Encabezado members have setters, unlike the getter-only variant members, so a fully built
      /// IdDoc, Emisor, Receptor or Totales can be assigned in one step.
      /// </summary>
      [GxXml("IdDoc")] public Sdtcfe_dgi_gub_uyIdDoc_Tck gxTpr_Iddoc { get => Obj<Sdtcfe_dgi_gub_uyIdDoc_Tck>(); set => Set(value); }
      /// <summary>
      /// Emisor is one type shared by all four Encabezado classes.
      /// </summary>
      [GxXml("Emisor")] public Sdtcfe_dgi_gub_uyEmisor gxTpr_Emisor { get => Obj<Sdtcfe_dgi_gub_uyEmisor>(); set => Set(value); }
      [GxXml("Receptor")] public Sdtcfe_dgi_gub_uyReceptor_Tck gxTpr_Receptor { get => Obj<Sdtcfe_dgi_gub_uyReceptor_Tck>(); set => Set(value); }
      [GxXml("Totales")] public Sdtcfe_dgi_gub_uyTotales gxTpr_Totales { get => Obj<Sdtcfe_dgi_gub_uyTotales>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_eFact : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_eFact( IGxContext context ) : base(context)
      {
      }

      [GxXml("TmstFirma")] public string gxTpr_Tmstfirma { get => Get<string>(); set => Set(value); }
      [GxXml("Encabezado")] public Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado gxTpr_Encabezado => Obj<Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado>();
      [GxXml("Detalle")] public Sdtcfe_dgi_gub_uyCFEDefType_Detalle_Fact gxTpr_Detalle => Obj<Sdtcfe_dgi_gub_uyCFEDefType_Detalle_Fact>();
      [GxXml("SubTotInfo")] public Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTpr_Subtotinfo => Obj<Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo>();
      [GxXml("DscRcgGlobal")] public Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal gxTpr_Dscrcgglobal => Obj<Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal>();
      [GxXml("MediosPago")] public Sdtcfe_dgi_gub_uyCFEDefType_MediosPago gxTpr_Mediospago => Obj<Sdtcfe_dgi_gub_uyCFEDefType_MediosPago>();
      [GxXml("Referencia")] public Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTpr_Referencia => Obj<Sdtcfe_dgi_gub_uyCFEDefType_Referencia>();
      [GxXml("CAEData")] public Sdtcfe_dgi_gub_uyCAEDataType gxTpr_Caedata => Obj<Sdtcfe_dgi_gub_uyCAEDataType>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// IdDoc_Fact subclasses IdDoc_Tck without adding members, so both headers carry the same
      /// fields, and a field added to IdDoc_Tck appears in eFact too.
      /// </summary>
      [GxXml("IdDoc")] public Sdtcfe_dgi_gub_uyIdDoc_Fact gxTpr_Iddoc { get => Obj<Sdtcfe_dgi_gub_uyIdDoc_Fact>(); set => Set(value); }
      [GxXml("Emisor")] public Sdtcfe_dgi_gub_uyEmisor gxTpr_Emisor { get => Obj<Sdtcfe_dgi_gub_uyEmisor>(); set => Set(value); }
      /// <summary>
      /// Receptor_Fact likewise inherits Receptor_Tck unchanged.
      /// </summary>
      [GxXml("Receptor")] public Sdtcfe_dgi_gub_uyReceptor_Fact gxTpr_Receptor { get => Obj<Sdtcfe_dgi_gub_uyReceptor_Fact>(); set => Set(value); }
      [GxXml("Totales")] public Sdtcfe_dgi_gub_uyTotales gxTpr_Totales { get => Obj<Sdtcfe_dgi_gub_uyTotales>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_eRem : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_eRem( IGxContext context ) : base(context)
      {
      }

      [GxXml("TmstFirma")] public string gxTpr_Tmstfirma { get => Get<string>(); set => Set(value); }
      [GxXml("Encabezado")] public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado gxTpr_Encabezado => Obj<Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado>();
      /// <summary>
      /// eRem has its own Detalle type, whose items have no price or amount fields. Like eResg,
      /// this variant has no DscRcgGlobal or MediosPago member.
      /// </summary>
      [GxXml("Detalle")] public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle gxTpr_Detalle => Obj<Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle>();
      [GxXml("SubTotInfo")] public Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTpr_Subtotinfo => Obj<Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo>();
      [GxXml("Referencia")] public Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTpr_Referencia => Obj<Sdtcfe_dgi_gub_uyCFEDefType_Referencia>();
      [GxXml("CAEData")] public Sdtcfe_dgi_gub_uyCAEDataType gxTpr_Caedata => Obj<Sdtcfe_dgi_gub_uyCAEDataType>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado( IGxContext context ) : base(context)
      {
      }

      [GxXml("IdDoc")] public Sdtcfe_dgi_gub_uyIdDoc_Rem gxTpr_Iddoc { get => Obj<Sdtcfe_dgi_gub_uyIdDoc_Rem>(); set => Set(value); }
      [GxXml("Emisor")] public Sdtcfe_dgi_gub_uyEmisor gxTpr_Emisor { get => Obj<Sdtcfe_dgi_gub_uyEmisor>(); set => Set(value); }
      [GxXml("Receptor")] public Sdtcfe_dgi_gub_uyReceptor_Rem gxTpr_Receptor { get => Obj<Sdtcfe_dgi_gub_uyReceptor_Rem>(); set => Set(value); }
      /// <summary>
      /// This member is getter-only, unlike Totales in the other headers, and its class holds just
      /// CantLinDet, so eRem totals carry a line count and nothing else.
      /// </summary>
      [GxXml("Totales")] public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado_Totales gxTpr_Totales => Obj<Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado_Totales>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado_Totales : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado_Totales( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// This is a short, so 32767 is the largest line count it can state; NroLinDet on the item
      /// types is also a short.
      /// </summary>
      [GxXml("CantLinDet")] public short gxTpr_Cantlindet { get => Get<short>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_eResg : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_eResg( IGxContext context ) : base(context)
      {
      }

      [GxXml("TmstFirma")] public string gxTpr_Tmstfirma { get => Get<string>(); set => Set(value); }
      [GxXml("Encabezado")] public Sdtcfe_dgi_gub_uyCFEDefType_eResg_Encabezado gxTpr_Encabezado => Obj<Sdtcfe_dgi_gub_uyCFEDefType_eResg_Encabezado>();
      /// <summary>
      /// eResg items hold only a line number, IndFact and a RetencPercep collection.
      /// </summary>
      [GxXml("Detalle")] public Sdtcfe_dgi_gub_uyCFEDefType_eResg_Detalle gxTpr_Detalle => Obj<Sdtcfe_dgi_gub_uyCFEDefType_eResg_Detalle>();
      [GxXml("SubTotInfo")] public Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTpr_Subtotinfo => Obj<Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo>();
      [GxXml("Referencia")] public Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTpr_Referencia => Obj<Sdtcfe_dgi_gub_uyCFEDefType_Referencia>();
      [GxXml("CAEData")] public Sdtcfe_dgi_gub_uyCAEDataType gxTpr_Caedata => Obj<Sdtcfe_dgi_gub_uyCAEDataType>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_eResg_Encabezado : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_eResg_Encabezado( IGxContext context ) : base(context)
      {
      }

      [GxXml("IdDoc")] public Sdtcfe_dgi_gub_uyIdDoc_Resg gxTpr_Iddoc { get => Obj<Sdtcfe_dgi_gub_uyIdDoc_Resg>(); set => Set(value); }
      [GxXml("Emisor")] public Sdtcfe_dgi_gub_uyEmisor gxTpr_Emisor { get => Obj<Sdtcfe_dgi_gub_uyEmisor>(); set => Set(value); }
      [GxXml("Receptor")] public Sdtcfe_dgi_gub_uyReceptor_Resg gxTpr_Receptor { get => Obj<Sdtcfe_dgi_gub_uyReceptor_Resg>(); set => Set(value); }
      /// <summary>
      /// Totales_Resg replaces the full Totales with currency, exchange rate, total retained, line
      /// count and RetencPercep entries.
      /// </summary>
      [GxXml("Totales")] public Sdtcfe_dgi_gub_uyTotales_Resg gxTpr_Totales { get => Obj<Sdtcfe_dgi_gub_uyTotales_Resg>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyCAEDataType : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCAEDataType( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// CAE_ID is a long, while the bounds DNro and HNro are ints, the same type as Nro in every
      /// IdDoc.
      /// </summary>
      [GxXml("CAE_ID")] public long gxTpr_Cae_id { get => Get<long>(); set => Set(value); }
      [GxXml("DNro")] public int gxTpr_Dnro { get => Get<int>(); set => Set(value); }
      [GxXml("HNro")] public int gxTpr_Hnro { get => Get<int>(); set => Set(value); }
      /// <summary>
      /// FecVenc is text, like the IdDoc dates and unlike the DateTime used in Referencia.
      /// </summary>
      [GxXml("FecVenc")] public string gxTpr_Fecvenc { get => Get<string>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_Detalle_Fact : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_Detalle_Fact( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// Each wrapper class from here to the Referencia wrapper exposes a single getter-only
      /// collection, so items are appended to it rather than assigned.
      /// </summary>
      [GxXml("Item")] public GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact> gxTpr_Items => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact>>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle( IGxContext context ) : base(context)
      {
      }

      [GxXml("Item")] public GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Rem> gxTpr_Items => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Rem>>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_eResg_Detalle : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_eResg_Detalle( IGxContext context ) : base(context)
      {
      }

      [GxXml("Item")] public GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Resg> gxTpr_Items => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Resg>>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// The SubTotInfo wrapper type is shared by all four variants.
      /// </summary>
      [GxXml("STI_Item")] public GXBaseCollection<Sdtcfe_dgi_gub_uySubTotInfo> gxTpr_Sti_item => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uySubTotInfo>>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal( IGxContext context ) : base(context)
      {
      }

      [GxXml("DRG_Item")] public GXBaseCollection<Sdtcfe_dgi_gub_uyDscRcgGlobal> gxTpr_Drg_item => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyDscRcgGlobal>>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_MediosPago : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_MediosPago( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// Only eTck and eFact have a member of this wrapper type.
      /// </summary>
      [GxXml("MedioPago")] public GXBaseCollection<Sdtcfe_dgi_gub_uyMediosPago> gxTpr_Mediopago => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyMediosPago>>();
   }

   public class Sdtcfe_dgi_gub_uyCFEDefType_Referencia : GxUserType
   {
      public Sdtcfe_dgi_gub_uyCFEDefType_Referencia( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// The wrapper class and the item class differ only by _CFEDefType_ in their names. Both the
      /// property and its element are named Referencia, so the list is reached as
      /// gxTpr_Referencia.gxTpr_Referencia.
      /// </summary>
      [GxXml("Referencia")] public GXBaseCollection<Sdtcfe_dgi_gub_uyReferencia> gxTpr_Referencia => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyReferencia>>();
   }

   public class Sdtcfe_dgi_gub_uyIdDoc_Tck : GxUserType
   {
      public Sdtcfe_dgi_gub_uyIdDoc_Tck( IGxContext context ) : base(context)
      {
      }

      [GxXml("TipoCFE")] public short gxTpr_Tipocfe { get => Get<short>(); set => Set(value); }
      [GxXml("Serie")] public string gxTpr_Serie { get => Get<string>(); set => Set(value); }
      [GxXml("Nro")] public int gxTpr_Nro { get => Get<int>(); set => Set(value); }
      /// <summary>
      /// All IdDoc dates are strings, so the text written is whatever the caller formatted, with no
      /// DateTime conversion in this class.
      /// </summary>
      [GxXml("FchEmis")] public string gxTpr_Fchemis { get => Get<string>(); set => Set(value); }
      [GxXml("PeriodoDesde")] public string gxTpr_Periododesde { get => Get<string>(); set => Set(value); }
      [GxXml("PeriodoHasta")] public string gxTpr_Periodohasta { get => Get<string>(); set => Set(value); }
      /// <summary>
      /// MntBruto and FmaPago are shorts, and nothing in this class restricts them to particular
      /// values.
      /// </summary>
      [GxXml("MntBruto")] public short gxTpr_Mntbruto { get => Get<short>(); set => Set(value); }
      [GxXml("FmaPago")] public short gxTpr_Fmapago { get => Get<short>(); set => Set(value); }
      [GxXml("FchVenc")] public string gxTpr_Fchvenc { get => Get<string>(); set => Set(value); }
   }

   /// <summary>
   /// Adds no members, so it holds exactly the fields of IdDoc_Tck.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyIdDoc_Fact : Sdtcfe_dgi_gub_uyIdDoc_Tck
   {
      public Sdtcfe_dgi_gub_uyIdDoc_Fact( IGxContext context ) : base(context)
      {
      }
   }

   /// <summary>
   /// A separate class from IdDoc_Tck. It keeps TipoCFE, Serie, Nro and FchEmis, has none of the
   /// period, MntBruto, FmaPago or FchVenc fields, and adds TipoTraslado.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyIdDoc_Rem : GxUserType
   {
      public Sdtcfe_dgi_gub_uyIdDoc_Rem( IGxContext context ) : base(context)
      {
      }

      [GxXml("TipoCFE")] public short gxTpr_Tipocfe { get => Get<short>(); set => Set(value); }
      [GxXml("Serie")] public string gxTpr_Serie { get => Get<string>(); set => Set(value); }
      [GxXml("Nro")] public int gxTpr_Nro { get => Get<int>(); set => Set(value); }
      [GxXml("FchEmis")] public string gxTpr_Fchemis { get => Get<string>(); set => Set(value); }
      [GxXml("TipoTraslado")] public short gxTpr_Tipotraslado { get => Get<short>(); set => Set(value); }
   }

   /// <summary>
   /// Holds the four fields common to every IdDoc type and nothing more.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyIdDoc_Resg : GxUserType
   {
      public Sdtcfe_dgi_gub_uyIdDoc_Resg( IGxContext context ) : base(context)
      {
      }

      [GxXml("TipoCFE")] public short gxTpr_Tipocfe { get => Get<short>(); set => Set(value); }
      [GxXml("Serie")] public string gxTpr_Serie { get => Get<string>(); set => Set(value); }
      [GxXml("Nro")] public int gxTpr_Nro { get => Get<int>(); set => Set(value); }
      [GxXml("FchEmis")] public string gxTpr_Fchemis { get => Get<string>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyEmisor : GxUserType
   {
      public Sdtcfe_dgi_gub_uyEmisor( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// RUCEmisor is a long, the same type as RUCEmisor in the report Caratula.
      /// </summary>
      [GxXml("RUCEmisor")] public long gxTpr_Rucemisor { get => Get<long>(); set => Set(value); }
      [GxXml("RznSoc")] public string gxTpr_Rznsoc { get => Get<string>(); set => Set(value); }
      [GxXml("NomComercial")] public string gxTpr_Nomcomercial { get => Get<string>(); set => Set(value); }
      [GxXml("GiroEmis")] public string gxTpr_Giroemis { get => Get<string>(); set => Set(value); }
      /// <summary>
      /// This is the only collection of plain strings in the tree; each entry is a bare string
      /// rather than a nested type.
      /// </summary>
      [GxXml("Telefono")] public GXBaseCollection<string> gxTpr_Telefonos => Obj<GXBaseCollection<string>>();
      [GxXml("CorreoEmisor")] public string gxTpr_Correoemisor { get => Get<string>(); set => Set(value); }
      [GxXml("EmiSucursal")] public string gxTpr_Emisucursal { get => Get<string>(); set => Set(value); }
      /// <summary>
      /// CdgDGISucur is a short, while EmiSucursal beside it is text.
      /// </summary>
      [GxXml("CdgDGISucur")] public short gxTpr_Cdgdgisucur { get => Get<short>(); set => Set(value); }
      [GxXml("DomFiscal")] public string gxTpr_Domfiscal { get => Get<string>(); set => Set(value); }
      [GxXml("Ciudad")] public string gxTpr_Ciudad { get => Get<string>(); set => Set(value); }
      [GxXml("Departamento")] public string gxTpr_Departamento { get => Get<string>(); set => Set(value); }
   }

   /// <summary>
   /// Receptor_Fact and Receptor_Resg inherit this class, so all three share these nine fields,
   /// InfoAdicional included.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyReceptor_Tck : GxUserType
   {
      public Sdtcfe_dgi_gub_uyReceptor_Tck( IGxContext context ) : base(context)
      {
      }

      [GxXml("TipoDocRecep")] public short gxTpr_Tipodocrecep { get => Get<short>(); set => Set(value); }
      [GxXml("CodPaisRecep")] public string gxTpr_Codpaisrecep { get => Get<string>(); set => Set(value); }
      [GxXml("DocRecep")] public string gxTpr_Docrecep { get => Get<string>(); set => Set(value); }
      [GxXml("RznSocRecep")] public string gxTpr_Rznsocrecep { get => Get<string>(); set => Set(value); }
      [GxXml("DirRecep")] public string gxTpr_Dirrecep { get => Get<string>(); set => Set(value); }
      [GxXml("CiudadRecep")] public string gxTpr_Ciudadrecep { get => Get<string>(); set => Set(value); }
      [GxXml("DeptoRecep")] public string gxTpr_Deptorecep { get => Get<string>(); set => Set(value); }
      /// <summary>
      /// CP is stored as an int, not as text.
      /// </summary>
      [GxXml("CP")] public int gxTpr_Cp { get => Get<int>(); set => Set(value); }
      [GxXml("InfoAdicional")] public string gxTpr_Infoadicional { get => Get<string>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyReceptor_Fact : Sdtcfe_dgi_gub_uyReceptor_Tck
   {
      public Sdtcfe_dgi_gub_uyReceptor_Fact( IGxContext context ) : base(context)
      {
      }
   }

   /// <summary>
   /// A separate copy of the receiver fields rather than a subclass. It has no InfoAdicional, and a
   /// field added to Receptor_Tck does not appear here.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyReceptor_Rem : GxUserType
   {
      public Sdtcfe_dgi_gub_uyReceptor_Rem( IGxContext context ) : base(context)
      {
      }

      [GxXml("TipoDocRecep")] public short gxTpr_Tipodocrecep { get => Get<short>(); set => Set(value); }
      [GxXml("CodPaisRecep")] public string gxTpr_Codpaisrecep { get => Get<string>(); set => Set(value); }
      [GxXml("DocRecep")] public string gxTpr_Docrecep { get => Get<string>(); set => Set(value); }
      [GxXml("RznSocRecep")] public string gxTpr_Rznsocrecep { get => Get<string>(); set => Set(value); }
      [GxXml("DirRecep")] public string gxTpr_Dirrecep { get => Get<string>(); set => Set(value); }
      [GxXml("CiudadRecep")] public string gxTpr_Ciudadrecep { get => Get<string>(); set => Set(value); }
      [GxXml("DeptoRecep")] public string gxTpr_Deptorecep { get => Get<string>(); set => Set(value); }
      [GxXml("CP")] public int gxTpr_Cp { get => Get<int>(); set => Set(value); }
   }

   /// <summary>
   /// Inherits every Receptor_Tck field unchanged, InfoAdicional included.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyReceptor_Resg : Sdtcfe_dgi_gub_uyReceptor_Tck
   {
      public Sdtcfe_dgi_gub_uyReceptor_Resg( IGxContext context ) : base(context)
      {
      }
   }

   /// <summary>
   /// Used by the eTck and eFact headers; eRem and eResg use their own totals types.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyTotales : GxUserType
   {
      public Sdtcfe_dgi_gub_uyTotales( IGxContext context ) : base(context)
      {
      }

      [GxXml("TpoMoneda")] public string gxTpr_Tpomoneda { get => Get<string>(); set => Set(value); }
      /// <summary>
      /// TpoCambio and every amount below are decimals; only TpoMoneda, CantLinDet and the
      /// RetencPercep collection are not.
      /// </summary>
      [GxXml("TpoCambio")] public decimal gxTpr_Tpocambio { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntNoGrv")] public decimal gxTpr_Mntnogrv { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntExpoyAsim")] public decimal gxTpr_Mntexpoyasim { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntImpuestoPerc")] public decimal gxTpr_Mntimpuestoperc { get => Get<decimal>(); set => Set(value); }
      /// <summary>
      /// Each GxXml string is the element name exactly as written, mixed casing included, so they
      /// must be kept character for character.
      /// </summary>
      [GxXml("MntIVaenSusp")] public decimal gxTpr_Mntivaensusp { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntNetoIvaTasaMin")] public decimal gxTpr_Mntnetoivatasamin { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntNetoIVATasaBasica")] public decimal gxTpr_Mntnetoivatasabasica { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntNetoIVAOtra")] public decimal gxTpr_Mntnetoivaotra { get => Get<decimal>(); set => Set(value); }
      [GxXml("IVATasaMin")] public decimal gxTpr_Ivatasamin { get => Get<decimal>(); set => Set(value); }
      [GxXml("IVATasaBasica")] public decimal gxTpr_Ivatasabasica { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntIVATasaMin")] public decimal gxTpr_Mntivatasamin { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntIVATasaBasica")] public decimal gxTpr_Mntivatasabasica { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntIVAOtra")] public decimal gxTpr_Mntivaotra { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntTotal")] public decimal gxTpr_Mnttotal { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntTotRetenido")] public decimal gxTpr_Mnttotretenido { get => Get<decimal>(); set => Set(value); }
      [GxXml("CantLinDet")] public short gxTpr_Cantlindet { get => Get<short>(); set => Set(value); }
      /// <summary>
      /// These entries have two fields, unlike the four-field RetPerc used on each item.
      /// </summary>
      [GxXml("RetencPercep")] public GXBaseCollection<Sdtcfe_dgi_gub_uyTotales_RetencPercep> gxTpr_Retencperceps => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyTotales_RetencPercep>>();
      [GxXml("MontoNF")] public decimal gxTpr_Montonf { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntPagar")] public decimal gxTpr_Mntpagar { get => Get<decimal>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyTotales_RetencPercep : GxUserType
   {
      public Sdtcfe_dgi_gub_uyTotales_RetencPercep( IGxContext context ) : base(context)
      {
      }

      [GxXml("CodRet")] public string gxTpr_Codret { get => Get<string>(); set => Set(value); }
      [GxXml("ValRetPerc")] public decimal gxTpr_Valretperc { get => Get<decimal>(); set => Set(value); }
   }

   /// <summary>
   /// Totals with no net-amount or tax-rate fields: just currency, exchange rate, total retained,
   /// line count and RetencPercep entries.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyTotales_Resg : GxUserType
   {
      public Sdtcfe_dgi_gub_uyTotales_Resg( IGxContext context ) : base(context)
      {
      }

      [GxXml("TpoMoneda")] public string gxTpr_Tpomoneda { get => Get<string>(); set => Set(value); }
      [GxXml("TpoCambio")] public decimal gxTpr_Tpocambio { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntTotRetenido")] public decimal gxTpr_Mnttotretenido { get => Get<decimal>(); set => Set(value); }
      [GxXml("CantLinDet")] public short gxTpr_Cantlindet { get => Get<short>(); set => Set(value); }
      [GxXml("RetencPercep")] public GXBaseCollection<Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep> gxTpr_Retencperceps => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep>>();
   }

   /// <summary>
   /// Adds no members to Totales_RetencPercep, so it holds CodRet and ValRetPerc only.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep : Sdtcfe_dgi_gub_uyTotales_RetencPercep
   {
      public Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep( IGxContext context ) : base(context)
      {
      }
   }

   /// <summary>
   /// One Detalle item, shared by eTck and eFact. NroLinDet is a short, like CantLinDet in the
   /// totals.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyItem_Det_Fact : GxUserType
   {
      public Sdtcfe_dgi_gub_uyItem_Det_Fact( IGxContext context ) : base(context)
      {
      }

      [GxXml("NroLinDet")] public short gxTpr_Nrolindet { get => Get<short>(); set => Set(value); }
      /// <summary>
      /// The item has four getter-only collections (CodItem, SubDescuento, SubRecargo and
      /// RetencPercep), so one line can carry several entries of each.
      /// </summary>
      [GxXml("CodItem")] public GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem> gxTpr_Coditems => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem>>();
      [GxXml("IndFact")] public short gxTpr_Indfact { get => Get<short>(); set => Set(value); }
      [GxXml("IndAgenteResp")] public string gxTpr_Indagenteresp { get => Get<string>(); set => Set(value); }
      [GxXml("NomItem")] public string gxTpr_Nomitem { get => Get<string>(); set => Set(value); }
      [GxXml("DscItem")] public string gxTpr_Dscitem { get => Get<string>(); set => Set(value); }
      [GxXml("Cantidad")] public decimal gxTpr_Cantidad { get => Get<decimal>(); set => Set(value); }
      [GxXml("UniMed")] public string gxTpr_Unimed { get => Get<string>(); set => Set(value); }
      [GxXml("PrecioUnitario")] public decimal gxTpr_Preciounitario { get => Get<decimal>(); set => Set(value); }
      /// <summary>
      /// Discount percentage and discount amount are separate decimal fields, and nothing here
      /// derives one from the other; the same holds for RecargoPct and RecargoMnt.
      /// </summary>
      [GxXml("DescuentoPct")] public decimal gxTpr_Descuentopct { get => Get<decimal>(); set => Set(value); }
      [GxXml("DescuentoMonto")] public decimal gxTpr_Descuentomonto { get => Get<decimal>(); set => Set(value); }
      [GxXml("SubDescuento")] public GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento> gxTpr_Subdescuentos => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento>>();
      [GxXml("RecargoPct")] public decimal gxTpr_Recargopct { get => Get<decimal>(); set => Set(value); }
      [GxXml("RecargoMnt")] public decimal gxTpr_Recargomnt { get => Get<decimal>(); set => Set(value); }
      [GxXml("SubRecargo")] public GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo> gxTpr_Subrecargos => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo>>();
      /// <summary>
      /// Per-line entries use the four-field RetPerc, which adds Tasa and MntSujetoaRet to CodRet
      /// and ValRetPerc.
      /// </summary>
      [GxXml("RetencPercep")] public GXBaseCollection<Sdtcfe_dgi_gub_uyRetPerc> gxTpr_Retencperceps => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyRetPerc>>();
      [GxXml("MontoItem")] public decimal gxTpr_Montoitem { get => Get<decimal>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem : GxUserType
   {
      public Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem( IGxContext context ) : base(context)
      {
      }

      [GxXml("TpoCod")] public string gxTpr_Tpocod { get => Get<string>(); set => Set(value); }
      [GxXml("Cod")] public string gxTpr_Cod { get => Get<string>(); set => Set(value); }
   }

   /// <summary>
   /// SubDescuento and SubRecargo have the same shape, a short plus a decimal, but are separate
   /// classes, so each keeps its own element names.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento : GxUserType
   {
      public Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento( IGxContext context ) : base(context)
      {
      }

      [GxXml("DescTipo")] public short gxTpr_Desctipo { get => Get<short>(); set => Set(value); }
      [GxXml("DescVal")] public decimal gxTpr_Descval { get => Get<decimal>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo : GxUserType
   {
      public Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo( IGxContext context ) : base(context)
      {
      }

      [GxXml("RecargoTipo")] public short gxTpr_Recargotipo { get => Get<short>(); set => Set(value); }
      [GxXml("RecargoVal")] public decimal gxTpr_Recargoval { get => Get<decimal>(); set => Set(value); }
   }

   /// <summary>
   /// RetPerc_Resg subclasses this without change, so retention lines on eResg items have the same
   /// fields as those on Detalle_Fact items.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyRetPerc : GxUserType
   {
      public Sdtcfe_dgi_gub_uyRetPerc( IGxContext context ) : base(context)
      {
      }

      [GxXml("CodRet")] public string gxTpr_Codret { get => Get<string>(); set => Set(value); }
      [GxXml("Tasa")] public decimal gxTpr_Tasa { get => Get<decimal>(); set => Set(value); }
      [GxXml("MntSujetoaRet")] public decimal gxTpr_Mntsujetoaret { get => Get<decimal>(); set => Set(value); }
      [GxXml("ValRetPerc")] public decimal gxTpr_Valretperc { get => Get<decimal>(); set => Set(value); }
   }

   /// <summary>
   /// Matches the first fields of Item_Det_Fact but stops after UniMed. It has no IndAgenteResp,
   /// price, discount, surcharge, RetencPercep or MontoItem fields.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyItem_Rem : GxUserType
   {
      public Sdtcfe_dgi_gub_uyItem_Rem( IGxContext context ) : base(context)
      {
      }

      [GxXml("NroLinDet")] public short gxTpr_Nrolindet { get => Get<short>(); set => Set(value); }
      [GxXml("CodItem")] public GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Rem_CodItem> gxTpr_Coditems => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyItem_Rem_CodItem>>();
      [GxXml("IndFact")] public short gxTpr_Indfact { get => Get<short>(); set => Set(value); }
      [GxXml("NomItem")] public string gxTpr_Nomitem { get => Get<string>(); set => Set(value); }
      [GxXml("DscItem")] public string gxTpr_Dscitem { get => Get<string>(); set => Set(value); }
      [GxXml("Cantidad")] public decimal gxTpr_Cantidad { get => Get<decimal>(); set => Set(value); }
      [GxXml("UniMed")] public string gxTpr_Unimed { get => Get<string>(); set => Set(value); }
   }

   /// <summary>
   /// Adds nothing to Item_Det_Fact_CodItem, so code entries have the same fields in eRem items as
   /// in Detalle_Fact items.
   /// </summary>
   public class Sdtcfe_dgi_gub_uyItem_Rem_CodItem : Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem
   {
      public Sdtcfe_dgi_gub_uyItem_Rem_CodItem( IGxContext context ) : base(context)
      {
      }
   }

   public class Sdtcfe_dgi_gub_uyItem_Resg : GxUserType
   {
      public Sdtcfe_dgi_gub_uyItem_Resg( IGxContext context ) : base(context)
      {
      }

      [GxXml("NroLinDet")] public short gxTpr_Nrolindet { get => Get<short>(); set => Set(value); }
      [GxXml("IndFact")] public short gxTpr_Indfact { get => Get<short>(); set => Set(value); }
      [GxXml("RetencPercep")] public GXBaseCollection<Sdtcfe_dgi_gub_uyRetPerc_Resg> gxTpr_Retencperceps => Obj<GXBaseCollection<Sdtcfe_dgi_gub_uyRetPerc_Resg>>();
   }

   public class Sdtcfe_dgi_gub_uyRetPerc_Resg : Sdtcfe_dgi_gub_uyRetPerc
   {
      public Sdtcfe_dgi_gub_uyRetPerc_Resg( IGxContext context ) : base(context)
      {
      }
   }

   /// <summary>
   /// Subtotal lines carry both NroSTI and OrdenSTI, two shorts that are set independently.
   /// </summary>
   public class Sdtcfe_dgi_gub_uySubTotInfo : GxUserType
   {
      public Sdtcfe_dgi_gub_uySubTotInfo( IGxContext context ) : base(context)
      {
      }

      [GxXml("NroSTI")] public short gxTpr_Nrosti { get => Get<short>(); set => Set(value); }
      [GxXml("GlosaSTI")] public string gxTpr_Glosasti { get => Get<string>(); set => Set(value); }
      [GxXml("OrdenSTI")] public short gxTpr_Ordensti { get => Get<short>(); set => Set(value); }
      [GxXml("ValSubtotSTI")] public decimal gxTpr_Valsubtotsti { get => Get<decimal>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyDscRcgGlobal : GxUserType
   {
      public Sdtcfe_dgi_gub_uyDscRcgGlobal( IGxContext context ) : base(context)
      {
      }

      [GxXml("NroLinDR")] public short gxTpr_Nrolindr { get => Get<short>(); set => Set(value); }
      /// <summary>
      /// TpoMovDR is a string, while TpoDR, CodDR and IndFactDR are shorts.
      /// </summary>
      [GxXml("TpoMovDR")] public string gxTpr_Tpomovdr { get => Get<string>(); set => Set(value); }
      [GxXml("TpoDR")] public short gxTpr_Tpodr { get => Get<short>(); set => Set(value); }
      [GxXml("CodDR")] public short gxTpr_Coddr { get => Get<short>(); set => Set(value); }
      [GxXml("GlosaDR")] public string gxTpr_Glosadr { get => Get<string>(); set => Set(value); }
      [GxXml("ValorDR")] public decimal gxTpr_Valordr { get => Get<decimal>(); set => Set(value); }
      [GxXml("IndFactDR")] public short gxTpr_Indfactdr { get => Get<short>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyMediosPago : GxUserType
   {
      public Sdtcfe_dgi_gub_uyMediosPago( IGxContext context ) : base(context)
      {
      }

      [GxXml("NroLinMP")] public short gxTpr_Nrolinmp { get => Get<short>(); set => Set(value); }
      [GxXml("CodMP")] public short gxTpr_Codmp { get => Get<short>(); set => Set(value); }
      [GxXml("GlosaMP")] public string gxTpr_Glosamp { get => Get<string>(); set => Set(value); }
      [GxXml("OrdenMP")] public short gxTpr_Ordenmp { get => Get<short>(); set => Set(value); }
      [GxXml("ValorPago")] public decimal gxTpr_Valorpago { get => Get<decimal>(); set => Set(value); }
   }

   public class Sdtcfe_dgi_gub_uyReferencia : GxUserType
   {
      public Sdtcfe_dgi_gub_uyReferencia( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// IndGlobal and TpoDocRef are shorts. Serie and NroCFERef are a string and an int, as Serie
      /// and Nro are in IdDoc.
      /// </summary>
      [GxXml("NroLinRef")] public short gxTpr_Nrolinref { get => Get<short>(); set => Set(value); }
      [GxXml("IndGlobal")] public short gxTpr_Indglobal { get => Get<short>(); set => Set(value); }
      [GxXml("TpoDocRef")] public short gxTpr_Tpodocref { get => Get<short>(); set => Set(value); }
      [GxXml("Serie")] public string gxTpr_Serie { get => Get<string>(); set => Set(value); }
      [GxXml("NroCFERef")] public int gxTpr_Nrocferef { get => Get<int>(); set => Set(value); }
      [GxXml("RazonRef")] public string gxTpr_Razonref { get => Get<string>(); set => Set(value); }
      /// <summary>
      /// FechaCFEref is a DateTime, unlike the string dates in IdDoc and CAEData, so its text form
      /// is decided by how the serializer writes DateTime values.
      /// </summary>
      [GxXml("FechaCFEref")] public DateTime gxTpr_Fechacferef { get => Get<DateTime>(); set => Set(value); }
   }
}
