/*
 * Keeps each column of a row in up to three forms: the value, a _Z copy and a _N null flag. Mode
 * has neither a _Z copy nor a flag, and Tbcountry has no flag. Every operation method goes through
 * getTransaction, so whichever is called first binds one component, and all later calls on the
 * same instance reuse it. Load, Save, Delete and Check return nothing, so their outcome is read
 * afterwards through Success or GetMessages. UpdateDirties copies only the set fields from one
 * instance to another.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Structured data type of a TiposOTDestinos row. Callers fill its gxTpr_ properties and call
   /// Load, Save, Delete, Insert, Update, InsertOrUpdate or Check, which run through the business
   /// component tiposotdestinos_bc bound to it. Every property setter marks its field dirty, and
   /// setting a field clears its null flag.
   /// </summary>
   public class SdtTiposOTDestinos : GxSilentTrnSdt
   {
      /// <summary>
      /// String fields start as empty strings rather than null. Short and DateTime fields, and
      /// every _N flag, keep their defaults of 0 and DateTime.MinValue.
      /// </summary>
      public SdtTiposOTDestinos( IGxContext context ) : base(context)
      {
         gxTv_SdtTiposOTDestinos_Mode = "";
         gxTv_SdtTiposOTDestinos_Tbcountry = "";
         gxTv_SdtTiposOTDestinos_Otdestinosusuario = "";
         gxTv_SdtTiposOTDestinos_Otdestinosdesc = "";
         gxTv_SdtTiposOTDestinos_Otdestinoshora = "";
         gxTv_SdtTiposOTDestinos_Tbcountry_Z = "";
         gxTv_SdtTiposOTDestinos_Otdestinosusuario_Z = "";
         gxTv_SdtTiposOTDestinos_Otdestinosdesc_Z = "";
         gxTv_SdtTiposOTDestinos_Otdestinoshora_Z = "";
      }

      /// <summary>
      /// The business component bound to this SDT. It is created and initialized on the first
      /// call, and takes over what the caller already set on the SDT.
      /// </summary>
      public tiposotdestinos_bc getTransaction( )
      {
         // trn is assigned only here and never reset, so one instance stays bound to a single
         // component for its whole life.
         if ( trn == null )
         {
            // The component is built on the same context this SDT was constructed with.
            trn = new tiposotdestinos_bc(context);
            trn.initialize();
            trn.SetSDT(this, 0);
         }
         return trn ;
      }

      public void Load( string tbCountry ,
                        short OTDestinosID )
      {
         // The key goes in as an object array, country first and id second: for example Load("UY",
         // 5) passes {"UY", (short)5}.
         getTransaction().LoadKey(new Object[] {tbCountry, OTDestinosID});
      }

      public void Save( )
      {
         getTransaction().Save();
      }

      public void Delete( )
      {
         // Delete has no call of its own on the component. It sets the component's mode to "DLT"
         // and then runs the ordinary Save, so its outcome is read the same way as a save's.
         getTransaction().SetMode("DLT");
         Save();
      }

      /// <summary>
      /// Insert, Update and InsertOrUpdate hand back the component's bool directly, while Save,
      /// Delete and Check return nothing.
      /// </summary>
      public bool Insert( )
      {
         return getTransaction().Insert() ;
      }

      public bool Update( )
      {
         return getTransaction().Update() ;
      }

      public bool InsertOrUpdate( )
      {
         return getTransaction().InsertOrUpdate() ;
      }

      public void Check( )
      {
         getTransaction().Check();
      }

      public bool Success( )
      {
         // True only when the component reports zero errors. Called on a fresh instance, it first
         // creates and binds the component.
         return (getTransaction().Errors()==0) ;
      }

      public msglist GetMessages( )
      {
         // The list comes from the bound component; callers read it from item 1 to ItemCount.
         return getTransaction().GetMessages() ;
      }

      /// <summary>
      /// Takes over the fields that were set on sdt, and only those.
      /// </summary>
      public void UpdateDirties( SdtTiposOTDestinos sdt )
      {
         // Each copied value goes through this instance's setter, so it becomes dirty here as well
         // and its null flag is cleared. Mode and the _Z and _N properties are never copied. For
         // example, if sdt set only Otdestinosdesc with its _N at 1, this instance gets the
         // description with _N at 0.
         if ( sdt.IsDirty("Tbcountry") )
         {
            gxTpr_Tbcountry = sdt.gxTpr_Tbcountry;
         }
         if ( sdt.IsDirty("Otdestinosid") )
         {
            gxTpr_Otdestinosid = sdt.gxTpr_Otdestinosid;
         }
         if ( sdt.IsDirty("Otdestinosusuario") )
         {
            gxTpr_Otdestinosusuario = sdt.gxTpr_Otdestinosusuario;
         }
         if ( sdt.IsDirty("Otdestinosdesc") )
         {
            gxTpr_Otdestinosdesc = sdt.gxTpr_Otdestinosdesc;
         }
         if ( sdt.IsDirty("Otdestinoscar") )
         {
            gxTpr_Otdestinoscar = sdt.gxTpr_Otdestinoscar;
         }
         if ( sdt.IsDirty("Otdestinosfechaproceso") )
         {
            gxTpr_Otdestinosfechaproceso = sdt.gxTpr_Otdestinosfechaproceso;
         }
         if ( sdt.IsDirty("Otdestinosfecha") )
         {
            gxTpr_Otdestinosfecha = sdt.gxTpr_Otdestinosfecha;
         }
         if ( sdt.IsDirty("Otdestinoshora") )
         {
            gxTpr_Otdestinoshora = sdt.gxTpr_Otdestinoshora;
         }
         if ( sdt.IsDirty("Otdestinosestado") )
         {
            gxTpr_Otdestinosestado = sdt.gxTpr_Otdestinosestado;
         }
      }

      /// <summary>
      /// Mode has no null flag: the setter only stores the value and marks "Mode" dirty. This SDT
      /// field is separate from the component's mode that Delete sets through SetMode.
      /// </summary>
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTiposOTDestinos_Mode ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Mode = value;
            SetDirty("Mode");
         }

      }

      /// <summary>
      /// Like Mode, country has no null flag, so setting it never changes any _N field.
      /// </summary>
      public string gxTpr_Tbcountry
      {
         get {
            return gxTv_SdtTiposOTDestinos_Tbcountry ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Tbcountry = value;
            SetDirty("Tbcountry");
         }

      }

      public short gxTpr_Otdestinosid
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosid ;
         }

         set {
            // The null flag is cleared before the value is stored, and 0 means set. Every setter
            // below that has a _N field follows the same order.
            gxTv_SdtTiposOTDestinos_Otdestinosid_N = 0;
            gxTv_SdtTiposOTDestinos_Otdestinosid = value;
            SetDirty("Otdestinosid");
         }

      }

      public string gxTpr_Otdestinosusuario
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosusuario ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosusuario_N = 0;
            gxTv_SdtTiposOTDestinos_Otdestinosusuario = value;
            SetDirty("Otdestinosusuario");
         }

      }

      public string gxTpr_Otdestinosdesc
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosdesc ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosdesc_N = 0;
            gxTv_SdtTiposOTDestinos_Otdestinosdesc = value;
            SetDirty("Otdestinosdesc");
         }

      }

      /// <summary>
      /// The sample program sets this field to 1 just before Check.
      /// </summary>
      public short gxTpr_Otdestinoscar
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinoscar ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinoscar_N = 0;
            gxTv_SdtTiposOTDestinos_Otdestinoscar = value;
            SetDirty("Otdestinoscar");
         }

      }

      public DateTime gxTpr_Otdestinosfechaproceso
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosfechaproceso ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosfechaproceso_N = 0;
            gxTv_SdtTiposOTDestinos_Otdestinosfechaproceso = value;
            SetDirty("Otdestinosfechaproceso");
         }

      }

      public DateTime gxTpr_Otdestinosfecha
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosfecha ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosfecha_N = 0;
            gxTv_SdtTiposOTDestinos_Otdestinosfecha = value;
            SetDirty("Otdestinosfecha");
         }

      }

      public string gxTpr_Otdestinoshora
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinoshora ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinoshora_N = 0;
            gxTv_SdtTiposOTDestinos_Otdestinoshora = value;
            SetDirty("Otdestinoshora");
         }

      }

      public short gxTpr_Otdestinosestado
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosestado ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosestado_N = 0;
            gxTv_SdtTiposOTDestinos_Otdestinosestado = value;
            SetDirty("Otdestinosestado");
         }

      }

      /// <summary>
      /// A _Z setter stores only the copy and marks its own name dirty, for example "Tbcountry_Z",
      /// never the base field's. It touches no null flag.
      /// </summary>
      public string gxTpr_Tbcountry_Z
      {
         get {
            return gxTv_SdtTiposOTDestinos_Tbcountry_Z ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Tbcountry_Z = value;
            SetDirty("Tbcountry_Z");
         }

      }

      public short gxTpr_Otdestinosid_Z
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosid_Z ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosid_Z = value;
            SetDirty("Otdestinosid_Z");
         }

      }

      public string gxTpr_Otdestinosusuario_Z
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosusuario_Z ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosusuario_Z = value;
            SetDirty("Otdestinosusuario_Z");
         }

      }

      public string gxTpr_Otdestinosdesc_Z
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosdesc_Z ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosdesc_Z = value;
            SetDirty("Otdestinosdesc_Z");
         }

      }

      public short gxTpr_Otdestinoscar_Z
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinoscar_Z ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinoscar_Z = value;
            SetDirty("Otdestinoscar_Z");
         }

      }

      public DateTime gxTpr_Otdestinosfechaproceso_Z
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosfechaproceso_Z ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosfechaproceso_Z = value;
            SetDirty("Otdestinosfechaproceso_Z");
         }

      }

      public DateTime gxTpr_Otdestinosfecha_Z
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosfecha_Z ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosfecha_Z = value;
            SetDirty("Otdestinosfecha_Z");
         }

      }

      public string gxTpr_Otdestinoshora_Z
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinoshora_Z ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinoshora_Z = value;
            SetDirty("Otdestinoshora_Z");
         }

      }

      public short gxTpr_Otdestinosestado_Z
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosestado_Z ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosestado_Z = value;
            SetDirty("Otdestinosestado_Z");
         }

      }

      /// <summary>
      /// Writing a _N flag directly does not change the value. Assigning the value afterwards
      /// resets the flag: for example, set gxTpr_Otdestinosid_N = 1, then gxTpr_Otdestinosid = 7,
      /// and the flag reads 0 again.
      /// </summary>
      public short gxTpr_Otdestinosid_N
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosid_N ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosid_N = value;
            SetDirty("Otdestinosid_N");
         }

      }

      public short gxTpr_Otdestinosusuario_N
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosusuario_N ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosusuario_N = value;
            SetDirty("Otdestinosusuario_N");
         }

      }

      public short gxTpr_Otdestinosdesc_N
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosdesc_N ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosdesc_N = value;
            SetDirty("Otdestinosdesc_N");
         }

      }

      public short gxTpr_Otdestinoscar_N
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinoscar_N ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinoscar_N = value;
            SetDirty("Otdestinoscar_N");
         }

      }

      public short gxTpr_Otdestinosfechaproceso_N
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosfechaproceso_N ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosfechaproceso_N = value;
            SetDirty("Otdestinosfechaproceso_N");
         }

      }

      public short gxTpr_Otdestinosfecha_N
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosfecha_N ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosfecha_N = value;
            SetDirty("Otdestinosfecha_N");
         }

      }

      public short gxTpr_Otdestinoshora_N
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinoshora_N ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinoshora_N = value;
            SetDirty("Otdestinoshora_N");
         }

      }

      /// <summary>
      /// This is the last of the null flags. Like the others, it is a short that only the value
      /// setter forces back to 0.
      /// </summary>
      public short gxTpr_Otdestinosestado_N
      {
         get {
            return gxTv_SdtTiposOTDestinos_Otdestinosestado_N ;
         }

         set {
            gxTv_SdtTiposOTDestinos_Otdestinosestado_N = value;
            SetDirty("Otdestinosestado_N");
         }

      }

      /// <summary>
      /// The backing fields are grouped as values, then _Z copies, then _N flags. Only the
      /// properties above read or write them.
      /// </summary>
      private string gxTv_SdtTiposOTDestinos_Mode ;
      private string gxTv_SdtTiposOTDestinos_Tbcountry ;
      private short gxTv_SdtTiposOTDestinos_Otdestinosid ;
      private string gxTv_SdtTiposOTDestinos_Otdestinosusuario ;
      private string gxTv_SdtTiposOTDestinos_Otdestinosdesc ;
      private short gxTv_SdtTiposOTDestinos_Otdestinoscar ;
      private DateTime gxTv_SdtTiposOTDestinos_Otdestinosfechaproceso ;
      private DateTime gxTv_SdtTiposOTDestinos_Otdestinosfecha ;
      private string gxTv_SdtTiposOTDestinos_Otdestinoshora ;
      private short gxTv_SdtTiposOTDestinos_Otdestinosestado ;
      private string gxTv_SdtTiposOTDestinos_Tbcountry_Z ;
      private short gxTv_SdtTiposOTDestinos_Otdestinosid_Z ;
      private string gxTv_SdtTiposOTDestinos_Otdestinosusuario_Z ;
      private string gxTv_SdtTiposOTDestinos_Otdestinosdesc_Z ;
      private short gxTv_SdtTiposOTDestinos_Otdestinoscar_Z ;
      private DateTime gxTv_SdtTiposOTDestinos_Otdestinosfechaproceso_Z ;
      private DateTime gxTv_SdtTiposOTDestinos_Otdestinosfecha_Z ;
      private string gxTv_SdtTiposOTDestinos_Otdestinoshora_Z ;
      private short gxTv_SdtTiposOTDestinos_Otdestinosestado_Z ;
      private short gxTv_SdtTiposOTDestinos_Otdestinosid_N ;
      private short gxTv_SdtTiposOTDestinos_Otdestinosusuario_N ;
      private short gxTv_SdtTiposOTDestinos_Otdestinosdesc_N ;
      private short gxTv_SdtTiposOTDestinos_Otdestinoscar_N ;
      private short gxTv_SdtTiposOTDestinos_Otdestinosfechaproceso_N ;
      private short gxTv_SdtTiposOTDestinos_Otdestinosfecha_N ;
      private short gxTv_SdtTiposOTDestinos_Otdestinoshora_N ;
      private short gxTv_SdtTiposOTDestinos_Otdestinosestado_N ;
      /// <summary>
      /// Null until the first getTransaction call, after which it keeps the same component.
      /// </summary>
      private tiposotdestinos_bc trn ;
   }

}
