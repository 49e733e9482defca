/*
 * Implements the screenless transaction for rows of the TiposOTDestinos table, keyed by tbCountry
 * plus OTDestinosID, on top of the GeneXus runtime. A caller binds an SdtTiposOTDestinos with
 * SetSDT and then calls Load, LoadKey, Save, Insert, Update, InsertOrUpdate or Check. Each call
 * copies the SDT into the A (current value), Z (value as loaded) and n (null flag) fields, runs
 * the validate, concurrency and write chain on them, and copies the result back. Messages go to a
 * private list that is swapped in for the call and restored after it. The SQL lives in
 * tiposotdestinos_bc__default, whose cursor indexes 0 to 9 are the numbers passed to
 * pr_default.execute.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WebServices.WSHelper;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Diagnostics;
using System;
using System.Web.Security;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Collections.Generic;
namespace GeneXus.Programs {
   /// <summary>
   /// All state for one row lives in instance fields shared by every method, so call order matters.
   /// RowToVars93 fills the fields from the SDT, the insert, update or delete chain works on them,
   /// and VarsToRow93 writes them back. A second record therefore needs its own load before it is
   /// saved through the same instance.
   /// </summary>
   public class tiposotdestinos_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// For standalone use. It builds its own context, loads every data store into it and sets
      /// IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public tiposotdestinos_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Each named data store is looked up on the context. Only dsDefault is used by the
         // cursors below, through pr_default, and by the cache marking after each write.
         dsEvvorioReport = context.GetDataStore( "EvvorioReport");
         dsAzure = context.GetDataStore( "Azure");
         dsActa = context.GetDataStore( "Acta");
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         // The theme is set only on a context this instance created. The context-sharing
         // constructor leaves the caller's theme as it was.
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// For embedded use. It reuses the caller's context and data stores, and IsMain stays false,
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public tiposotdestinos_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsEvvorioReport = context.GetDataStore( "EvvorioReport");
         dsAzure = context.GetDataStore( "Azure");
         dsActa = context.GetDataStore( "Acta");
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Fills the bound SDT with the values a new row would get. The SDT is read first and
      /// standaloneNotModal captures the clock. InitializeNonKey1593 then clears the non-key
      /// fields, and only after that does standaloneModal stamp the user, date, time and default
      /// country, so the stamps survive. The result is written back and the mode ends as INS.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow1593( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey1593( ) ;
         standaloneModal( ) ;
         AddRow1593( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Acts once per finished operation, because trnEnded is set to 1 only by EndLevel1593 and
      /// only when no error occurred. It posts the stored success text, runs the BeforeComplete
      /// event and reapplies the standalone rules. endTrnMsgTxt is cleared on every call, so a
      /// second call made right after the first adds no message.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               // The success text and code were stored by the write chain. This is the point where
               // the text reaches the message list.
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute 'BeforeComplete' */
            E11152 ();
            // This flag is cleared before the remaining steps, so a repeated AfterTrn call skips
            // the whole block. SaveImpl's delete path does call it twice.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert, the key is copied to Z and the mode becomes UPD, on the
            // SDT as well through SetMode. A second Save of the same SDT then updates that row
            // instead of inserting it again.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z1tbCountry = A1tbCountry;
               Z989OTDestinosID = A989OTDestinosID;
               SetMode("UPD");
            }
         }
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return( null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validates without writing, and Check reaches it through insert_Check. In DLT mode only the
      /// referencing-row checks run; in any other mode the field rules in CheckExtendedTable1593
      /// run. IsConfirmed becomes 1 only when AnyError is still 0 at the end.
      /// </summary>
      protected void CONFIRM_150( )
      {
         BeforeValidate1593( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1593( ) ;
            }
            else
            {
               CheckExtendedTable1593( ) ;
               if ( AnyError == 0 )
               {
               }
               CloseExtendedTableCursors1593( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Runs the LoadWWPContext event from initialize. It loads the wwpbaseobjects context and
      /// then parses the transaction context stored in the web session under the key TrnContext.
      /// </summary>
      protected void E12152( )
      {
         /* 'LoadWWPContext' Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV8WWPContext) ;
         /* Execute user subroutine: 'S112' */
         S112 ();
         // returnInSub is reset at the top and tested after S112, so a subroutine that sets it
         // stops the routine before the session read.
         if (returnInSub) return;
         AV11TrnContext.FromXml(AV12WebSession.Get("TrnContext"), null, "", "");
      }

      protected void E11152( )
      {
         /* 'BeforeComplete' Routine */
         returnInSub = false;
      }

      protected void S112( )
      {
         /* 'CHECKSECURITYFORACTIONS' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Copies the current A values into the Z snapshot. A GX_JID of 8 or 0 copies only the seven
      /// non-key fields, while -8 also copies both key fields. Load1593 and LoadKey pass -8 right
      /// after a read so that Z equals the stored row. Insert1593 passes 0 so that Z holds the
      /// values being inserted.
      /// </summary>
      protected void ZM1593( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            Z1112OTDestinosUsuario = A1112OTDestinosUsuario;
            Z990OTDestinosDesc = A990OTDestinosDesc;
            Z991OTDestinosCar = A991OTDestinosCar;
            Z1111OTDestinosFechaProceso = A1111OTDestinosFechaProceso;
            Z1113OTDestinosFecha = A1113OTDestinosFecha;
            Z1114OTDestinosHora = A1114OTDestinosHora;
            Z992OTDestinosEstado = A992OTDestinosEstado;
         }
         if ( ( GX_JID == -8 ) )
         {
            Z1tbCountry = A1tbCountry;
            Z989OTDestinosID = A989OTDestinosID;
            Z1112OTDestinosUsuario = A1112OTDestinosUsuario;
            Z990OTDestinosDesc = A990OTDestinosDesc;
            Z991OTDestinosCar = A991OTDestinosCar;
            Z1111OTDestinosFechaProceso = A1111OTDestinosFechaProceso;
            Z1113OTDestinosFecha = A1113OTDestinosFecha;
            Z1114OTDestinosHora = A1114OTDestinosHora;
            Z992OTDestinosEstado = A992OTDestinosEstado;
         }
      }

      /// <summary>
      /// Captures the clock once per pass. Gx_time and Gx_date are the values standaloneModal
      /// stamps, so every stamp made in one operation shares the same instant. Setting Gx_BScreen
      /// to 0 lets the default-country rule fire.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// Applies the rules that hold in every mode. The record user becomes the current GAM user's
      /// name, and the record date and time become Gx_date and Gx_time. Each of these has its null
      /// flag cleared so a real value is written. CheckExtendedTable1593 calls this method, so
      /// every insert and update re-stamps these three columns whatever the caller put in the SDT.
      /// </summary>
      protected void standaloneModal( )
      {
         A1112OTDestinosUsuario = new GeneXus.Programs.genexussecurity.SdtGAMUser(context).getname();
         n1112OTDestinosUsuario = false;
         A1113OTDestinosFecha = Gx_date;
         n1113OTDestinosFecha = false;
         A1114OTDestinosHora = Gx_time;
         n1114OTDestinosHora = false;
         // A blank country on insert becomes "CL". For example, tbCountry "" or "   " (RTrim makes
         // both empty) is saved under "CL", while any non-blank value is kept. Outside INS mode
         // the value is left alone.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
         {
            A1tbCountry = "CL";
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
         }
      }

      /// <summary>
      /// Reads the full row by key through cursor 2. When a row comes back, every non-key field and
      /// its null flag is overwritten, and ZM1593(-8) then makes Z match the stored row. A status
      /// of 101 counts as no row: nothing is assigned, and RcdFound93 keeps whatever value it had
      /// before.
      /// </summary>
      protected void Load1593( )
      {
         /* Using cursor BC00154 */
         pr_default.execute(2, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound93 = 1;
            A1112OTDestinosUsuario = BC00154_A1112OTDestinosUsuario[0];
            n1112OTDestinosUsuario = BC00154_n1112OTDestinosUsuario[0];
            A990OTDestinosDesc = BC00154_A990OTDestinosDesc[0];
            n990OTDestinosDesc = BC00154_n990OTDestinosDesc[0];
            A991OTDestinosCar = BC00154_A991OTDestinosCar[0];
            n991OTDestinosCar = BC00154_n991OTDestinosCar[0];
            A1111OTDestinosFechaProceso = BC00154_A1111OTDestinosFechaProceso[0];
            n1111OTDestinosFechaProceso = BC00154_n1111OTDestinosFechaProceso[0];
            A1113OTDestinosFecha = BC00154_A1113OTDestinosFecha[0];
            n1113OTDestinosFecha = BC00154_n1113OTDestinosFecha[0];
            A1114OTDestinosHora = BC00154_A1114OTDestinosHora[0];
            n1114OTDestinosHora = BC00154_n1114OTDestinosHora[0];
            A992OTDestinosEstado = BC00154_A992OTDestinosEstado[0];
            n992OTDestinosEstado = BC00154_n992OTDestinosEstado[0];
            // The Z snapshot is taken only after all the assignments above, so it reflects the
            // stored row rather than the earlier values.
            ZM1593( -8) ;
         }
         pr_default.close(2);
         OnLoadActions1593( ) ;
      }

      protected void OnLoadActions1593( )
      {
      }

      /// <summary>
      /// Holds the field rules for insert and update. A failing rule adds its own message and sets
      /// AnyError, and later rules still run, so one call can report up to three problems.
      /// standaloneModal runs first, so the date rule below sees the freshly stamped record date.
      /// </summary>
      protected void CheckExtendedTable1593( )
      {
         nIsDirty_93 = 0;
         standaloneModal( ) ;
         // An OTDestinosCar of 1 requires a process date. Car 1 with FechaProceso still at
         // DateTime.MinValue, the empty date, is rejected. Car 0 with no date passes, and so does
         // Car 1 with any filled date.
         if ( ( A991OTDestinosCar == 1 ) && ( (DateTime.MinValue==A1111OTDestinosFechaProceso) ) )
         {
            GX_msglist.addItem("Debe Ingresar Fecha si va a CarAdvisor", 1, "");
            AnyError = 1;
         }
         // An empty process date passes this rule. A filled one must fall on or after 1753-01-01.
         // For example, 1752-12-31 fails and 1753-01-01 passes. ResetTime drops the time part
         // before the comparison.
         if ( ! ( ( (DateTime.MinValue==A1111OTDestinosFechaProceso) ) || ( DateTimeUtil.ResetTime ( A1111OTDestinosFechaProceso ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Desde Car fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The same lower bound applies to the record date. standaloneModal has just set that date
         // to Gx_date, so this rule checks today's date rather than the value the caller sent.
         if ( ! ( ( (DateTime.MinValue==A1113OTDestinosFecha) ) || ( DateTimeUtil.ResetTime ( A1113OTDestinosFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors1593( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether the key exists, using cursor 3, which selects just the two key
      /// columns. Unlike Load1593, it sets RcdFound93 on both branches, so callers can rely on the
      /// flag afterwards.
      /// </summary>
      protected void GetKey1593( )
      {
         /* Using cursor BC00155 */
         pr_default.execute(3, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound93 = 1;
         }
         else
         {
            RcdFound93 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Reads the row by key with cursor 1 and rebuilds every field from it. On a hit, ZM1593(8)
      /// first saves the previous non-key values into Z, the new values are assigned, and Load1593
      /// then rereads the row and sets Z to the stored values. The mode is DSP during the work and
      /// restored from sMode93 afterwards, so the caller keeps INS or UPD.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00153 */
         pr_default.execute(1, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1593( 8) ;
            RcdFound93 = 1;
            A1tbCountry = BC00153_A1tbCountry[0];
            A989OTDestinosID = BC00153_A989OTDestinosID[0];
            n989OTDestinosID = BC00153_n989OTDestinosID[0];
            A1112OTDestinosUsuario = BC00153_A1112OTDestinosUsuario[0];
            n1112OTDestinosUsuario = BC00153_n1112OTDestinosUsuario[0];
            A990OTDestinosDesc = BC00153_A990OTDestinosDesc[0];
            n990OTDestinosDesc = BC00153_n990OTDestinosDesc[0];
            A991OTDestinosCar = BC00153_A991OTDestinosCar[0];
            n991OTDestinosCar = BC00153_n991OTDestinosCar[0];
            A1111OTDestinosFechaProceso = BC00153_A1111OTDestinosFechaProceso[0];
            n1111OTDestinosFechaProceso = BC00153_n1111OTDestinosFechaProceso[0];
            A1113OTDestinosFecha = BC00153_A1113OTDestinosFecha[0];
            n1113OTDestinosFecha = BC00153_n1113OTDestinosFecha[0];
            A1114OTDestinosHora = BC00153_A1114OTDestinosHora[0];
            n1114OTDestinosHora = BC00153_n1114OTDestinosHora[0];
            A992OTDestinosEstado = BC00153_A992OTDestinosEstado[0];
            n992OTDestinosEstado = BC00153_n992OTDestinosEstado[0];
            Z1tbCountry = A1tbCountry;
            Z989OTDestinosID = A989OTDestinosID;
            sMode93 = Gx_mode;
            Gx_mode = "DSP";
            // standaloneModal runs before Load1593 so that the stored user, date and time
            // overwrite the stamps it sets. In the reverse order, today's stamp would replace the
            // stored values.
            standaloneModal( ) ;
            Load1593( ) ;
            // If Load1593 left an error, the row is treated as not found and its non-key fields
            // are cleared rather than left half-filled.
            if ( AnyError == 1 )
            {
               RcdFound93 = 0;
               InitializeNonKey1593( ) ;
            }
            Gx_mode = sMode93;
         }
         else
         {
            // On a miss, the non-key fields are cleared and then stamped. This leaves the defaults
            // a new row would get under the same key.
            RcdFound93 = 0;
            InitializeNonKey1593( ) ;
            sMode93 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode93;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses the mode from whether the key exists: an absent key gives INS and a present one
      /// gives UPD. It then loads the row, or the blank defaults, through getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1593( ) ;
         if ( RcdFound93 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Dry run used by Check. IsConfirmed is reset to 0 right after CONFIRM_150, so this path
      /// leaves the transaction unconfirmed even when validation passes.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_150( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update checks go through the same path as inserts. CONFIRM_150 branches on IsDlt, so the
      /// value of Gx_mode at call time decides which rules run.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// This reaches the delete branch of CONFIRM_150 because Check calls it while Gx_mode is DLT.
      /// </summary>
      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Guards update and delete against changes made to the row since it was loaded. Outside INS
      /// mode, cursor 0 rereads the row WITH (UPDLOCK), and the lock is held until EndLevel1593
      /// closes that cursor. A status of 103 is reported as a locked record. Otherwise, a missing
      /// row (status 101) or any column that differs from the Z snapshot gives RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency1593( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00152 */
            pr_default.execute(0, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TiposOTDestinos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Dates are compared with the time part removed, so two values on the same day
               // match whatever their times. For example, a Z description of "A" against a stored
               // "B" sets Gx_longc to true.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1112OTDestinosUsuario, BC00152_A1112OTDestinosUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z990OTDestinosDesc, BC00152_A990OTDestinosDesc[0]) != 0 ) || ( Z991OTDestinosCar != BC00152_A991OTDestinosCar[0] ) || ( DateTimeUtil.ResetTime(Z1111OTDestinosFechaProceso) != DateTimeUtil.ResetTime(BC00152_A1111OTDestinosFechaProceso[0]) ) || ( DateTimeUtil.ResetTime(Z1113OTDestinosFecha) != DateTimeUtil.ResetTime(BC00152_A1113OTDestinosFecha[0]) ) )
               {
                  Gx_longc = true;
               }
               // The hour string and the state are compared in a second test. Together with
               // Gx_longc, this covers every non-key column that cursor 0 returns.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1114OTDestinosHora, BC00152_A1114OTDestinosHora[0]) != 0 ) || ( Z992OTDestinosEstado != BC00152_A992OTDestinosEstado[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TiposOTDestinos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Write chain for a new row: field rules, Z snapshot, concurrency check, hooks, INSERT
      /// through cursor 4, then EndLevel1593. Each stage runs only while AnyError is 0, so the
      /// first failing stage stops the write. Every public caller sets Gx_mode to INS before
      /// arriving here, so the concurrency call makes no query on this path.
      /// </summary>
      protected void Insert1593( )
      {
         BeforeValidate1593( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1593( ) ;
         }
         if ( AnyError == 0 )
         {
            // Z takes the values being inserted. After a successful insert Z matches the stored
            // row, and a later update on the same instance compares against it.
            ZM1593( 0) ;
            CheckOptimisticConcurrency1593( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1593( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1593( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00156 */
                     pr_default.execute(4, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID, n1112OTDestinosUsuario, A1112OTDestinosUsuario, n990OTDestinosDesc, A990OTDestinosDesc, n991OTDestinosCar, A991OTDestinosCar, n1111OTDestinosFechaProceso, A1111OTDestinosFechaProceso, n1113OTDestinosFecha, A1113OTDestinosFecha, n1114OTDestinosHora, A1114OTDestinosHora, n992OTDestinosEstado, A992OTDestinosEstado});
                     // The execute call above passes values in the order of cursor 4's ParDef
                     // list. A null flag precedes each nullable column, while tbCountry goes
                     // alone. Any change to the column order must be made on both sides.
                     pr_default.close(4);
                     // Marks TiposOTDestinos as changed in the data store's cache right after the
                     // write, before the status is examined.
                     dsDefault.SmartCacheProvider.SetUpdated("TiposOTDestinos") ;
                     // A status of 1 from the INSERT is reported under the code
                     // DuplicatePrimaryKey. InsertOrUpdate looks for that exact code to decide
                     // whether to fall back to an update.
                     if ( (pr_default.getStatus(4) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( insert) rules */
                        /* End of After( insert) rules */
                        if ( AnyError == 0 )
                        {
                           // The success text is only stored here. AfterTrn adds it to the message
                           // list once EndLevel1593 has marked the transaction as ended.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load1593( ) ;
            }
            // EndLevel1593 runs whether or not the write succeeded. Only on success does it set
            // trnEnded for AfterTrn.
            EndLevel1593( ) ;
         }
         CloseExtendedTableCursors1593( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert1593 but runs an UPDATE through cursor 5. In this chain
      /// the concurrency check does query the row, taking the UPDLOCK read on cursor 0 before the
      /// write.
      /// </summary>
      protected void Update1593( )
      {
         BeforeValidate1593( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1593( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1593( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1593( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1593( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00157 */
                     pr_default.execute(5, new Object[] {n1112OTDestinosUsuario, A1112OTDestinosUsuario, n990OTDestinosDesc, A990OTDestinosDesc, n991OTDestinosCar, A991OTDestinosCar, n1111OTDestinosFechaProceso, A1111OTDestinosFechaProceso, n1113OTDestinosFecha, A1113OTDestinosFecha, n1114OTDestinosHora, A1114OTDestinosHora, n992OTDestinosEstado, A992OTDestinosEstado, A1tbCountry, n989OTDestinosID, A989OTDestinosID});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("TiposOTDestinos") ;
                     // A status of 103 from the UPDATE is reported as a locked record.
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TiposOTDestinos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1593( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is read again. The SDT returned to
                           // the caller then shows the stored values, and Z is fresh for the next
                           // update.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1593( ) ;
         }
         CloseExtendedTableCursors1593( ) ;
      }

      protected void DeferredUpdate1593( )
      {
      }

      /// <summary>
      /// Removes the row by key through cursor 6. Field rules are skipped; instead the concurrency
      /// check and the referencing-row checks must pass. Gx_mode is forced to DLT first, which
      /// makes IsIns false so the concurrency check queries the row.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate1593( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1593( ) ;
         }
         if ( AnyError == 0 )
         {
            // These checks run only when concurrency passed. Any referencing row found here sets
            // AnyError, and then the DELETE is not executed.
            OnDeleteControls1593( ) ;
            AfterConfirm1593( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1593( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC00158 */
                  pr_default.execute(6, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
                  pr_default.close(6);
                  dsDefault.SmartCacheProvider.SetUpdated("TiposOTDestinos") ;
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     /* End of After( delete) rules */
                     if ( AnyError == 0 )
                     {
                        // As with insert and update, the success text is stored here and posted
                        // later by AfterTrn.
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode93 = Gx_mode;
         Gx_mode = "DLT";
         // EndLevel1593 runs in DLT mode, so it closes cursor 0, which the concurrency check
         // opened.
         EndLevel1593( ) ;
         Gx_mode = sMode93;
      }

      /// <summary>
      /// Blocks a delete while other tables still point at this row. Cursor 7 searches
      /// INT_POSTVENTA for rows whose INT_OTTipoDestino equals the ID, and cursor 8 searches
      /// TiposOT for rows whose OTDestinosID equals it. Both use TOP 1, so a single match is
      /// enough. Both lookups run even when the first finds a row, so up to two
      /// CannotDeleteReferencedRecord messages can appear.
      /// </summary>
      protected void OnDeleteControls1593( )
      {
         standaloneModal( ) ;
         /* No delete mode formulas found. */
         if ( AnyError == 0 )
         {
            /* Using cursor BC00159 */
            pr_default.execute(7, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
            // Only whether a row came back matters here; the values cursor 7 fills into its
            // buffers are not read.
            if ( (pr_default.getStatus(7) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"INT_POSTVENTA"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(7);
            /* Using cursor BC001510 */
            pr_default.execute(8, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
            if ( (pr_default.getStatus(8) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Tipos OT"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(8);
         }
      }

      /// <summary>
      /// Closes one level of work. When not inserting, it closes cursor 0 and so releases the
      /// UPDLOCK row. BeforeComplete1593 then runs, and trnEnded becomes 1 only if no error
      /// occurred. IsModified is cleared in every case.
      /// </summary>
      protected void EndLevel1593( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1593( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On failure, the context's wjLoc and nUserReturn are reset.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 9 for the current key and copies the first row, if there is one, into the
      /// fields. RcdFound93 is reset to 0 first, so it reflects this read alone. The cursor stays
      /// open until ScanKeyEnd1593 closes it, which lets ScanKeyNext1593 continue from it.
      /// </summary>
      public void ScanKeyStart1593( )
      {
         /* Scan By routine */
         /* Using cursor BC001511 */
         pr_default.execute(9, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
         RcdFound93 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound93 = 1;
            A1tbCountry = BC001511_A1tbCountry[0];
            A989OTDestinosID = BC001511_A989OTDestinosID[0];
            n989OTDestinosID = BC001511_n989OTDestinosID[0];
            A1112OTDestinosUsuario = BC001511_A1112OTDestinosUsuario[0];
            n1112OTDestinosUsuario = BC001511_n1112OTDestinosUsuario[0];
            A990OTDestinosDesc = BC001511_A990OTDestinosDesc[0];
            n990OTDestinosDesc = BC001511_n990OTDestinosDesc[0];
            A991OTDestinosCar = BC001511_A991OTDestinosCar[0];
            n991OTDestinosCar = BC001511_n991OTDestinosCar[0];
            A1111OTDestinosFechaProceso = BC001511_A1111OTDestinosFechaProceso[0];
            n1111OTDestinosFechaProceso = BC001511_n1111OTDestinosFechaProceso[0];
            A1113OTDestinosFecha = BC001511_A1113OTDestinosFecha[0];
            n1113OTDestinosFecha = BC001511_n1113OTDestinosFecha[0];
            A1114OTDestinosHora = BC001511_A1114OTDestinosHora[0];
            n1114OTDestinosHora = BC001511_n1114OTDestinosHora[0];
            A992OTDestinosEstado = BC001511_A992OTDestinosEstado[0];
            n992OTDestinosEstado = BC001511_n992OTDestinosEstado[0];
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Advances cursor 9. RcdFound93 drops to 0 and is set back to 1 by ScanKeyLoad1593 only if
      /// another row came back.
      /// </summary>
      protected void ScanKeyNext1593( )
      {
         /* Scan next routine */
         pr_default.readNext(9);
         RcdFound93 = 0;
         ScanKeyLoad1593( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 9 into the fields with the mode temporarily set to DSP.
      /// The caller's mode is restored from sMode93 afterwards.
      /// </summary>
      protected void ScanKeyLoad1593( )
      {
         sMode93 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound93 = 1;
            A1tbCountry = BC001511_A1tbCountry[0];
            A989OTDestinosID = BC001511_A989OTDestinosID[0];
            n989OTDestinosID = BC001511_n989OTDestinosID[0];
            A1112OTDestinosUsuario = BC001511_A1112OTDestinosUsuario[0];
            n1112OTDestinosUsuario = BC001511_n1112OTDestinosUsuario[0];
            A990OTDestinosDesc = BC001511_A990OTDestinosDesc[0];
            n990OTDestinosDesc = BC001511_n990OTDestinosDesc[0];
            A991OTDestinosCar = BC001511_A991OTDestinosCar[0];
            n991OTDestinosCar = BC001511_n991OTDestinosCar[0];
            A1111OTDestinosFechaProceso = BC001511_A1111OTDestinosFechaProceso[0];
            n1111OTDestinosFechaProceso = BC001511_n1111OTDestinosFechaProceso[0];
            A1113OTDestinosFecha = BC001511_A1113OTDestinosFecha[0];
            n1113OTDestinosFecha = BC001511_n1113OTDestinosFecha[0];
            A1114OTDestinosHora = BC001511_A1114OTDestinosHora[0];
            n1114OTDestinosHora = BC001511_n1114OTDestinosHora[0];
            A992OTDestinosEstado = BC001511_A992OTDestinosEstado[0];
            n992OTDestinosEstado = BC001511_n992OTDestinosEstado[0];
         }
         Gx_mode = sMode93;
      }

      /// <summary>
      /// Closes cursor 9. LoadKey and Load call this after AddRow1593 has copied the fields into
      /// the SDT.
      /// </summary>
      protected void ScanKeyEnd1593( )
      {
         pr_default.close(9);
      }

      /// <summary>
      /// None of these hooks contains a rule. Each one sits between AnyError checks in the write
      /// chains, so a rule added to one would run at that point and could stop the write by setting
      /// AnyError.
      /// </summary>
      protected void AfterConfirm1593( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1593( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1593( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1593( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1593( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1593( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes1593( )
      {
      }

      protected void send_integrity_lvl_hashes1593( )
      {
      }

      /// <summary>
      /// Copies the fields into the bound SDT. GetInsDefault, LoadKey and Load call it after the
      /// fields have been filled.
      /// </summary>
      protected void AddRow1593( )
      {
         VarsToRow93( bcTiposOTDestinos) ;
      }

      protected void ReadRow1593( )
      {
         RowToVars93( bcTiposOTDestinos, 1) ;
      }

      /// <summary>
      /// Resets every non-key field, its null flag and its Z copy to the empty value for its type:
      /// "", 0 or DateTime.MinValue. The key fields are left untouched so that a lookup by key can
      /// follow.
      /// </summary>
      protected void InitializeNonKey1593( )
      {
         A1112OTDestinosUsuario = "";
         n1112OTDestinosUsuario = false;
         A990OTDestinosDesc = "";
         n990OTDestinosDesc = false;
         A991OTDestinosCar = 0;
         n991OTDestinosCar = false;
         A1111OTDestinosFechaProceso = DateTime.MinValue;
         n1111OTDestinosFechaProceso = false;
         A1113OTDestinosFecha = DateTime.MinValue;
         n1113OTDestinosFecha = false;
         A1114OTDestinosHora = "";
         n1114OTDestinosHora = false;
         A992OTDestinosEstado = 0;
         n992OTDestinosEstado = false;
         Z1112OTDestinosUsuario = "";
         Z990OTDestinosDesc = "";
         Z991OTDestinosCar = 0;
         Z1111OTDestinosFechaProceso = DateTime.MinValue;
         Z1113OTDestinosFecha = DateTime.MinValue;
         Z1114OTDestinosHora = "";
         Z992OTDestinosEstado = 0;
      }

      /// <summary>
      /// Performs a full reset: the country goes back to "CL", the ID to 0, and then the non-key
      /// reset runs.
      /// </summary>
      protected void InitAll1593( )
      {
         A1tbCountry = "CL";
         A989OTDestinosID = 0;
         n989OTDestinosID = false;
         InitializeNonKey1593( ) ;
      }

      /// <summary>
      /// Copies i1112OTDestinosUsuario into the user field and marks that field as not null.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1112OTDestinosUsuario = i1112OTDestinosUsuario;
         n1112OTDestinosUsuario = false;
      }

      /// <summary>
      /// Gx_mode holds INS, UPD, DLT or DSP. These four helpers compare it with StringUtil.StrCmp.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Writes the component's state into the SDT. It copies the current values, the Z copies into
      /// the _Z properties, and the null flags into the _N properties as shorts. The mode is
      /// written at both the start and the end.
      /// </summary>
      public void VarsToRow93( SdtTiposOTDestinos obj93 )
      {
         obj93.gxTpr_Mode = Gx_mode;
         obj93.gxTpr_Otdestinosusuario = A1112OTDestinosUsuario;
         obj93.gxTpr_Otdestinosdesc = A990OTDestinosDesc;
         obj93.gxTpr_Otdestinoscar = A991OTDestinosCar;
         obj93.gxTpr_Otdestinosfechaproceso = A1111OTDestinosFechaProceso;
         obj93.gxTpr_Otdestinosfecha = A1113OTDestinosFecha;
         obj93.gxTpr_Otdestinoshora = A1114OTDestinosHora;
         obj93.gxTpr_Otdestinosestado = A992OTDestinosEstado;
         obj93.gxTpr_Tbcountry = A1tbCountry;
         obj93.gxTpr_Otdestinosid = A989OTDestinosID;
         obj93.gxTpr_Tbcountry_Z = Z1tbCountry;
         obj93.gxTpr_Otdestinosid_Z = Z989OTDestinosID;
         obj93.gxTpr_Otdestinosdesc_Z = Z990OTDestinosDesc;
         obj93.gxTpr_Otdestinoscar_Z = Z991OTDestinosCar;
         obj93.gxTpr_Otdestinosfechaproceso_Z = Z1111OTDestinosFechaProceso;
         obj93.gxTpr_Otdestinosusuario_Z = Z1112OTDestinosUsuario;
         obj93.gxTpr_Otdestinosfecha_Z = Z1113OTDestinosFecha;
         obj93.gxTpr_Otdestinoshora_Z = Z1114OTDestinosHora;
         obj93.gxTpr_Otdestinosestado_Z = Z992OTDestinosEstado;
         // Convert.ToInt16 turns true into 1 and false into 0, so an _N value of 1 in the SDT
         // means the column is null.
         obj93.gxTpr_Otdestinosid_N = Convert.ToInt16(n989OTDestinosID);
         obj93.gxTpr_Otdestinosdesc_N = Convert.ToInt16(n990OTDestinosDesc);
         obj93.gxTpr_Otdestinoscar_N = Convert.ToInt16(n991OTDestinosCar);
         obj93.gxTpr_Otdestinosfechaproceso_N = Convert.ToInt16(n1111OTDestinosFechaProceso);
         obj93.gxTpr_Otdestinosusuario_N = Convert.ToInt16(n1112OTDestinosUsuario);
         obj93.gxTpr_Otdestinosfecha_N = Convert.ToInt16(n1113OTDestinosFecha);
         obj93.gxTpr_Otdestinoshora_N = Convert.ToInt16(n1114OTDestinosHora);
         obj93.gxTpr_Otdestinosestado_N = Convert.ToInt16(n992OTDestinosEstado);
         obj93.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes only the two key fields and leaves the rest of the SDT as it was.
      /// </summary>
      public void KeyVarsToRow93( SdtTiposOTDestinos obj93 )
      {
         obj93.gxTpr_Tbcountry = A1tbCountry;
         obj93.gxTpr_Otdestinosid = A989OTDestinosID;
      }

      /// <summary>
      /// The reverse of VarsToRow93. It reads the mode, the current values, the Z copies and the
      /// null flags from the SDT. Each null flag is first set to false beside its value and then
      /// overwritten from the SDT's _N property, so the SDT decides the flags.
      /// </summary>
      public void RowToVars93( SdtTiposOTDestinos obj93 ,
                               int forceLoad )
      {
         Gx_mode = obj93.gxTpr_Mode;
         A1112OTDestinosUsuario = obj93.gxTpr_Otdestinosusuario;
         n1112OTDestinosUsuario = false;
         A990OTDestinosDesc = obj93.gxTpr_Otdestinosdesc;
         n990OTDestinosDesc = false;
         A991OTDestinosCar = obj93.gxTpr_Otdestinoscar;
         n991OTDestinosCar = false;
         A1111OTDestinosFechaProceso = obj93.gxTpr_Otdestinosfechaproceso;
         n1111OTDestinosFechaProceso = false;
         A1113OTDestinosFecha = obj93.gxTpr_Otdestinosfecha;
         n1113OTDestinosFecha = false;
         A1114OTDestinosHora = obj93.gxTpr_Otdestinoshora;
         n1114OTDestinosHora = false;
         A992OTDestinosEstado = obj93.gxTpr_Otdestinosestado;
         n992OTDestinosEstado = false;
         A1tbCountry = obj93.gxTpr_Tbcountry;
         A989OTDestinosID = obj93.gxTpr_Otdestinosid;
         n989OTDestinosID = false;
         Z1tbCountry = obj93.gxTpr_Tbcountry_Z;
         Z989OTDestinosID = obj93.gxTpr_Otdestinosid_Z;
         Z990OTDestinosDesc = obj93.gxTpr_Otdestinosdesc_Z;
         Z991OTDestinosCar = obj93.gxTpr_Otdestinoscar_Z;
         Z1111OTDestinosFechaProceso = obj93.gxTpr_Otdestinosfechaproceso_Z;
         Z1112OTDestinosUsuario = obj93.gxTpr_Otdestinosusuario_Z;
         Z1113OTDestinosFecha = obj93.gxTpr_Otdestinosfecha_Z;
         Z1114OTDestinosHora = obj93.gxTpr_Otdestinoshora_Z;
         Z992OTDestinosEstado = obj93.gxTpr_Otdestinosestado_Z;
         // These assignments override the false values set above. Convert.ToBoolean turns 1 into
         // true and 0 into false.
         n989OTDestinosID = Convert.ToBoolean(obj93.gxTpr_Otdestinosid_N);
         n990OTDestinosDesc = Convert.ToBoolean(obj93.gxTpr_Otdestinosdesc_N);
         n991OTDestinosCar = Convert.ToBoolean(obj93.gxTpr_Otdestinoscar_N);
         n1111OTDestinosFechaProceso = Convert.ToBoolean(obj93.gxTpr_Otdestinosfechaproceso_N);
         n1112OTDestinosUsuario = Convert.ToBoolean(obj93.gxTpr_Otdestinosusuario_N);
         n1113OTDestinosFecha = Convert.ToBoolean(obj93.gxTpr_Otdestinosfecha_N);
         n1114OTDestinosHora = Convert.ToBoolean(obj93.gxTpr_Otdestinoshora_N);
         n992OTDestinosEstado = Convert.ToBoolean(obj93.gxTpr_Otdestinosestado_N);
         Gx_mode = obj93.gxTpr_Mode;
      }

      /// <summary>
      /// Loads the row for an explicit key taken from obj. Item 0 is cast to string for tbCountry
      /// and item 1 to short for OTDestinosID, so any other type there fails the cast. When the key
      /// is absent, the SDT still receives blank fields, the mode is INS and PrimaryKeyNotFound is
      /// reported. For example, obj {"CL", 3} with no such row gives mode INS and AnyError 1.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1tbCountry = (string)getParm(obj,0);
         A989OTDestinosID = (short)getParm(obj,1);
         n989OTDestinosID = false;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // The non-key fields are cleared before the scan, so a missing row leaves empty values
         // rather than values from an earlier record.
         InitializeNonKey1593( ) ;
         ScanKeyStart1593( ) ;
         if ( RcdFound93 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1tbCountry = A1tbCountry;
            Z989OTDestinosID = A989OTDestinosID;
         }
         // ZM1593(-8) makes Z mirror the values just read. A following Save in UPD mode then sees
         // no key change and compares against the stored row.
         ZM1593( -8) ;
         OnLoadActions1593( ) ;
         AddRow1593( ) ;
         ScanKeyEnd1593( ) ;
         if ( RcdFound93 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Loads by the key already held in the bound SDT. Like LoadKey, it clears the local message
      /// list after swapping it in, so only this load's messages remain.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         context.GX_msglist.removeAllItems();
         // Both the key and the mode are taken from the bound SDT. If a row exists, the stored
         // values then replace the SDT's non-key values.
         RowToVars93( bcTiposOTDestinos, 0) ;
         ScanKeyStart1593( ) ;
         if ( RcdFound93 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1tbCountry = A1tbCountry;
            Z989OTDestinosID = A989OTDestinosID;
         }
         ZM1593( -8) ;
         OnLoadActions1593( ) ;
         AddRow1593( ) ;
         ScanKeyEnd1593( ) ;
         if ( RcdFound93 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses insert, update or delete from Gx_mode, from whether the key exists, and from
      /// whether the key differs from Z, the key the SDT was loaded with. A changed key in update
      /// mode is refused rather than moving the row. For example, an SDT loaded as (CL, 5) with the
      /// ID edited to 6 in UPD mode gets CandidateKeyNotFound if (CL, 6) exists, with the key set
      /// back to 5; otherwise it gets DuplicatePrimaryKey.
      /// </summary>
      protected void SaveImpl( )
      {
         // nKeyPressed is set to 1 here, while Check sets it to 3.
         nKeyPressed = 1;
         GetKey1593( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1593( ) ;
         }
         else
         {
            // The key is in the table. Next comes the test of whether it is still the key the SDT
            // was loaded with.
            if ( RcdFound93 == 1 )
            {
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A989OTDestinosID != Z989OTDestinosID ) )
               {
                  // The key fields are put back to the loaded key, so the SDT returned to the
                  // caller shows the row that actually exists.
                  A1tbCountry = Z1tbCountry;
                  A989OTDestinosID = Z989OTDestinosID;
                  n989OTDestinosID = false;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // delete is followed by AfterTrn here and again at the end of SaveImpl. The
                  // first call clears trnEnded, so the second one only empties endTrnMsgTxt.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update1593( ) ;
               }
            }
            else
            {
               // The key is not in the table, so a delete has nothing to remove.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A989OTDestinosID != Z989OTDestinosID ) )
               {
                  if ( IsUpd( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert1593( ) ;
                  }
               }
               else
               {
                  // Same key as loaded, but the row is no longer there. In UPD mode this is
                  // refused with GXM_recdeleted; in any other mode the row is inserted.
                  if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert1593( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Public entry point that follows the mode held in the SDT. The SDT is copied in and
      /// SaveImpl runs. The result is then copied back, including any mode change made by AfterTrn,
      /// such as INS becoming UPD after an insert.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars93( bcTiposOTDestinos, 1) ;
         SaveImpl( ) ;
         // This copy runs even after a failure, so the caller's SDT shows the fields as the chain
         // left them, including a key set back by SaveImpl.
         VarsToRow93( bcTiposOTDestinos) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces insert mode whatever the SDT says. An existing key therefore fails with
      /// DuplicatePrimaryKey instead of becoming an update. Returns true when AnyError is 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars93( bcTiposOTDestinos, 1) ;
         Gx_mode = "INS";
         Insert1593( ) ;
         AfterTrn( ) ;
         VarsToRow93( bcTiposOTDestinos) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode the normal SaveImpl path runs. In any other mode, a second SDT loads the
      /// stored row by key, UpdateDirties copies onto it the fields changed in the bound SDT, and
      /// that SDT is saved. InsertOrUpdate reaches this branch in INS mode after a duplicate key.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtTiposOTDestinos auxBC = new SdtTiposOTDestinos(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1tbCountry, A989OTDestinosID);
            // The merge and save happen only if the load found no error. Otherwise the auxiliary
            // load's messages are passed on unchanged.
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTiposOTDestinos);
               auxBC.Save();
            }
            // From here on LclMsgLst refers to the auxiliary transaction's list, and AnyError
            // takes its error count. GetMessages then returns that list.
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               // On success, the mode reported by the auxiliary transaction replaces this
               // component's mode before AfterTrn runs.
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Follows the SDT's mode. With any mode other than UPD, it goes through the load-and-merge
      /// path in UpdateImpl. Returns true when AnyError is 0.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars93( bcTiposOTDestinos, 1) ;
         UpdateImpl();
         VarsToRow93( bcTiposOTDestinos) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. Errors are cleared and an update attempted only when the insert
      /// fails and the message at position 1 carries the code DuplicatePrimaryKey. Any other
      /// failure, such as a date out of range, is returned as it is. For example, if (CL, 4) is
      /// already stored, the insert fails with that code and UpdateImpl merges the SDT's changes
      /// into the stored row.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars93( bcTiposOTDestinos, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert1593( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl();
            }
         }
         else
         {
            // A successful insert posts its message and switches the mode to UPD through AfterTrn.
            // The failure path instead relies on UpdateImpl to call AfterTrn.
            AfterTrn( ) ;
         }
         VarsToRow93( bcTiposOTDestinos) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Makes the same decisions as SaveImpl but calls the *_Check methods, which validate without
      /// writing. The default data store is rolled back afterwards, so nothing from the check
      /// persists. Unlike SaveImpl, finding the key in INS mode is reported directly as
      /// DuplicatePrimaryKey, and IsConfirmed ends at 0.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars93( bcTiposOTDestinos, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1593( ) ;
         if ( RcdFound93 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A989OTDestinosID != Z989OTDestinosID ) )
            {
               // As in SaveImpl, a changed key is set back to the loaded key before the error is
               // reported.
               A1tbCountry = Z1tbCountry;
               A989OTDestinosID = Z989OTDestinosID;
               n989OTDestinosID = false;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            // The key is absent. A key different from Z is checked as an insert; the same key is
            // an error in UPD mode and checked as an insert in any other mode.
            if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A989OTDestinosID != Z989OTDestinosID ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         pr_default.close(1);
         // Rolls back any work the check did on pr_default, under the name tiposotdestinos_bc.
         context.RollbackDataStores("tiposotdestinos_bc",pr_default);
         VarsToRow93( bcTiposOTDestinos) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reduces AnyError to 0 or 1 for callers that hold only IGxSilentTrn, such as UpdateImpl's
      /// auxiliary transaction.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      /// <summary>
      /// Returns the list used by the last public call. After UpdateImpl's merge path, this is the
      /// auxiliary transaction's list.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the SDT first, so a mode set directly on the SDT wins over the
      /// component's own value.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTiposOTDestinos.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Writes the mode to both the component and the SDT, keeping the two in step.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTiposOTDestinos.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds the SDT that every public method reads from and writes to, so it must be set before
      /// those methods run. An empty mode on the SDT becomes INS. When a different SDT is bound, an
      /// sdtToBc of 1 copies the component's fields into it; any other value copies the SDT into
      /// the fields. Rebinding the same SDT copies nothing.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTiposOTDestinos )
         {
            bcTiposOTDestinos = (SdtTiposOTDestinos)(sdt);
            if ( StringUtil.StrCmp(bcTiposOTDestinos.gxTpr_Mode, "") == 0 )
            {
               bcTiposOTDestinos.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow93( bcTiposOTDestinos) ;
            }
            else
            {
               RowToVars93( bcTiposOTDestinos, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTiposOTDestinos.gxTpr_Mode, "") == 0 )
            {
               bcTiposOTDestinos.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Copies the bound SDT into the fields without touching the database.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars93( bcTiposOTDestinos, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      public SdtTiposOTDestinos TiposOTDestinos_BC
      {
         get {
            return bcTiposOTDestinos ;
         }

      }

      /// <summary>
      /// Integrated security is enabled at SecurityObject level, and permission names start with
      /// tiposotdestinos_Execute. The runtime base class checks against these three values.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityObject ;
         }

      }

      protected override string ExecutePermissionPrefix
      {
         get {
            return "tiposotdestinos_Execute" ;
         }

      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Flushes output and closes cursor 1. Connections are closed only when the parameterless
      /// constructor built this instance, since only that constructor sets IsMain.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Must run before the data methods. It allocates the one-element result buffers and builds
      /// pr_default around them, then sets the clock values and the default country and runs the
      /// LoadWWPContext event.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z1tbCountry = "";
         A1tbCountry = "";
         AV8WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV11TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // AV12WebSession is the session that E12152 reads TrnContext from, so it must be assigned
         // before that event runs below.
         AV12WebSession = context.GetSession();
         Z1112OTDestinosUsuario = "";
         A1112OTDestinosUsuario = "";
         Z990OTDestinosDesc = "";
         A990OTDestinosDesc = "";
         Z1111OTDestinosFechaProceso = DateTime.MinValue;
         A1111OTDestinosFechaProceso = DateTime.MinValue;
         Z1113OTDestinosFecha = DateTime.MinValue;
         A1113OTDestinosFecha = DateTime.MinValue;
         Z1114OTDestinosHora = "";
         A1114OTDestinosHora = "";
         Gx_time = "";
         Gx_date = DateTime.MinValue;
         // Each BC array holds one fetched value. getResults writes element 0, and the data
         // methods read element 0.
         BC00154_A1tbCountry = new string[] {""} ;
         BC00154_A989OTDestinosID = new short[1] ;
         BC00154_n989OTDestinosID = new bool[] {false} ;
         BC00154_A1112OTDestinosUsuario = new string[] {""} ;
         BC00154_n1112OTDestinosUsuario = new bool[] {false} ;
         BC00154_A990OTDestinosDesc = new string[] {""} ;
         BC00154_n990OTDestinosDesc = new bool[] {false} ;
         BC00154_A991OTDestinosCar = new short[1] ;
         BC00154_n991OTDestinosCar = new bool[] {false} ;
         BC00154_A1111OTDestinosFechaProceso = new DateTime[] {DateTime.MinValue} ;
         BC00154_n1111OTDestinosFechaProceso = new bool[] {false} ;
         BC00154_A1113OTDestinosFecha = new DateTime[] {DateTime.MinValue} ;
         BC00154_n1113OTDestinosFecha = new bool[] {false} ;
         BC00154_A1114OTDestinosHora = new string[] {""} ;
         BC00154_n1114OTDestinosHora = new bool[] {false} ;
         BC00154_A992OTDestinosEstado = new short[1] ;
         BC00154_n992OTDestinosEstado = new bool[] {false} ;
         BC00155_A1tbCountry = new string[] {""} ;
         BC00155_A989OTDestinosID = new short[1] ;
         BC00155_n989OTDestinosID = new bool[] {false} ;
         BC00153_A1tbCountry = new string[] {""} ;
         BC00153_A989OTDestinosID = new short[1] ;
         BC00153_n989OTDestinosID = new bool[] {false} ;
         BC00153_A1112OTDestinosUsuario = new string[] {""} ;
         BC00153_n1112OTDestinosUsuario = new bool[] {false} ;
         BC00153_A990OTDestinosDesc = new string[] {""} ;
         BC00153_n990OTDestinosDesc = new bool[] {false} ;
         BC00153_A991OTDestinosCar = new short[1] ;
         BC00153_n991OTDestinosCar = new bool[] {false} ;
         BC00153_A1111OTDestinosFechaProceso = new DateTime[] {DateTime.MinValue} ;
         BC00153_n1111OTDestinosFechaProceso = new bool[] {false} ;
         BC00153_A1113OTDestinosFecha = new DateTime[] {DateTime.MinValue} ;
         BC00153_n1113OTDestinosFecha = new bool[] {false} ;
         BC00153_A1114OTDestinosHora = new string[] {""} ;
         BC00153_n1114OTDestinosHora = new bool[] {false} ;
         BC00153_A992OTDestinosEstado = new short[1] ;
         BC00153_n992OTDestinosEstado = new bool[] {false} ;
         sMode93 = "";
         BC00152_A1tbCountry = new string[] {""} ;
         BC00152_A989OTDestinosID = new short[1] ;
         BC00152_n989OTDestinosID = new bool[] {false} ;
         BC00152_A1112OTDestinosUsuario = new string[] {""} ;
         BC00152_n1112OTDestinosUsuario = new bool[] {false} ;
         BC00152_A990OTDestinosDesc = new string[] {""} ;
         BC00152_n990OTDestinosDesc = new bool[] {false} ;
         BC00152_A991OTDestinosCar = new short[1] ;
         BC00152_n991OTDestinosCar = new bool[] {false} ;
         BC00152_A1111OTDestinosFechaProceso = new DateTime[] {DateTime.MinValue} ;
         BC00152_n1111OTDestinosFechaProceso = new bool[] {false} ;
         BC00152_A1113OTDestinosFecha = new DateTime[] {DateTime.MinValue} ;
         BC00152_n1113OTDestinosFecha = new bool[] {false} ;
         BC00152_A1114OTDestinosHora = new string[] {""} ;
         BC00152_n1114OTDestinosHora = new bool[] {false} ;
         BC00152_A992OTDestinosEstado = new short[1] ;
         BC00152_n992OTDestinosEstado = new bool[] {false} ;
         BC00159_A1tbCountry = new string[] {""} ;
         BC00159_A2CCSGrupoID = new string[] {""} ;
         BC00159_A3CCSCodigo = new int[1] ;
         BC00159_A968INT_Agente = new int[1] ;
         BC00159_A544INT_TipoDocto = new string[] {""} ;
         BC00159_A416INT_Numero = new string[] {""} ;
         BC00159_A545INT_Rut = new string[] {""} ;
         BC001510_A1tbCountry = new string[] {""} ;
         BC001510_A983TipoOTCodigo = new short[1] ;
         BC001511_A1tbCountry = new string[] {""} ;
         BC001511_A989OTDestinosID = new short[1] ;
         BC001511_n989OTDestinosID = new bool[] {false} ;
         BC001511_A1112OTDestinosUsuario = new string[] {""} ;
         BC001511_n1112OTDestinosUsuario = new bool[] {false} ;
         BC001511_A990OTDestinosDesc = new string[] {""} ;
         BC001511_n990OTDestinosDesc = new bool[] {false} ;
         BC001511_A991OTDestinosCar = new short[1] ;
         BC001511_n991OTDestinosCar = new bool[] {false} ;
         BC001511_A1111OTDestinosFechaProceso = new DateTime[] {DateTime.MinValue} ;
         BC001511_n1111OTDestinosFechaProceso = new bool[] {false} ;
         BC001511_A1113OTDestinosFecha = new DateTime[] {DateTime.MinValue} ;
         BC001511_n1113OTDestinosFecha = new bool[] {false} ;
         BC001511_A1114OTDestinosHora = new string[] {""} ;
         BC001511_n1114OTDestinosHora = new bool[] {false} ;
         BC001511_A992OTDestinosEstado = new short[1] ;
         BC001511_n992OTDestinosEstado = new bool[] {false} ;
         i1112OTDestinosUsuario = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // These four providers get no buffer groups; their helper classes define no cursors.
         pr_carlosreport = new DataStoreProvider(context, new tiposotdestinos_bc__carlosreport(),
            new Object[][] {
               }
            );
         pr_azure = new DataStoreProvider(context, new tiposotdestinos_bc__azure(),
            new Object[][] {
               }
            );
         pr_acta = new DataStoreProvider(context, new tiposotdestinos_bc__acta(),
            new Object[][] {
               }
            );
         pr_gam = new DataStoreProvider(context, new tiposotdestinos_bc__gam(),
            new Object[][] {
               }
            );
         // Buffer groups must appear in cursor index order. Within a group, they must follow the
         // order in which getResults writes buf[0], buf[1] and so on. For example, cursor 3 fills
         // buf[0] and buf[1], which are BC00155_A1tbCountry and BC00155_A989OTDestinosID. Groups 4
         // to 6 are empty because those cursors return no rows.
         pr_default = new DataStoreProvider(context, new tiposotdestinos_bc__default(),
            new Object[][] {
                new Object[] {
               BC00152_A1tbCountry, BC00152_A989OTDestinosID, BC00152_A1112OTDestinosUsuario, BC00152_n1112OTDestinosUsuario, BC00152_A990OTDestinosDesc, BC00152_n990OTDestinosDesc, BC00152_A991OTDestinosCar, BC00152_n991OTDestinosCar, BC00152_A1111OTDestinosFechaProceso, BC00152_n1111OTDestinosFechaProceso,
               BC00152_A1113OTDestinosFecha, BC00152_n1113OTDestinosFecha, BC00152_A1114OTDestinosHora, BC00152_n1114OTDestinosHora, BC00152_A992OTDestinosEstado, BC00152_n992OTDestinosEstado
               }
               , new Object[] {
               BC00153_A1tbCountry, BC00153_A989OTDestinosID, BC00153_A1112OTDestinosUsuario, BC00153_n1112OTDestinosUsuario, BC00153_A990OTDestinosDesc, BC00153_n990OTDestinosDesc, BC00153_A991OTDestinosCar, BC00153_n991OTDestinosCar, BC00153_A1111OTDestinosFechaProceso, BC00153_n1111OTDestinosFechaProceso,
               BC00153_A1113OTDestinosFecha, BC00153_n1113OTDestinosFecha, BC00153_A1114OTDestinosHora, BC00153_n1114OTDestinosHora, BC00153_A992OTDestinosEstado, BC00153_n992OTDestinosEstado
               }
               , new Object[] {
               BC00154_A1tbCountry, BC00154_A989OTDestinosID, BC00154_A1112OTDestinosUsuario, BC00154_n1112OTDestinosUsuario, BC00154_A990OTDestinosDesc, BC00154_n990OTDestinosDesc, BC00154_A991OTDestinosCar, BC00154_n991OTDestinosCar, BC00154_A1111OTDestinosFechaProceso, BC00154_n1111OTDestinosFechaProceso,
               BC00154_A1113OTDestinosFecha, BC00154_n1113OTDestinosFecha, BC00154_A1114OTDestinosHora, BC00154_n1114OTDestinosHora, BC00154_A992OTDestinosEstado, BC00154_n992OTDestinosEstado
               }
               , new Object[] {
               BC00155_A1tbCountry, BC00155_A989OTDestinosID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC00159_A1tbCountry, BC00159_A2CCSGrupoID, BC00159_A3CCSCodigo, BC00159_A968INT_Agente, BC00159_A544INT_TipoDocto, BC00159_A416INT_Numero, BC00159_A545INT_Rut
               }
               , new Object[] {
               BC001510_A1tbCountry, BC001510_A983TipoOTCodigo
               }
               , new Object[] {
               BC001511_A1tbCountry, BC001511_A989OTDestinosID, BC001511_A1112OTDestinosUsuario, BC001511_n1112OTDestinosUsuario, BC001511_A990OTDestinosDesc, BC001511_n990OTDestinosDesc, BC001511_A991OTDestinosCar, BC001511_n991OTDestinosCar, BC001511_A1111OTDestinosFechaProceso, BC001511_n1111OTDestinosFechaProceso,
               BC001511_A1113OTDestinosFecha, BC001511_n1113OTDestinosFecha, BC001511_A1114OTDestinosHora, BC001511_n1114OTDestinosHora, BC001511_A992OTDestinosEstado, BC001511_n992OTDestinosEstado
               }
            }
         );
         // Both the current and the Z country start as "CL", so a fresh instance sees no country
         // change when it compares keys.
         Z1tbCountry = "CL";
         A1tbCountry = "CL";
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         INITTRN( ) ;
         /* Execute user event: 'LoadWWPContext' */
         E12152 ();
         // standaloneNotModal refreshes Gx_time and Gx_date once more after the event and resets
         // Gx_BScreen.
         standaloneNotModal();
      }

      /// <summary>
      /// Set to 1 by the public write methods and by a passing CONFIRM_150; insert_Check resets it
      /// to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 0 while no stage has failed. A failing stage sets it to 1, and each later stage tests it
      /// before running.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Z fields hold values as last loaded or inserted. SaveImpl and Check use them to detect a
      /// changed key, and CheckOptimisticConcurrency1593 compares them with the stored row.
      /// </summary>
      private short Z989OTDestinosID ;
      /// <summary>
      /// A fields hold the current values that the cursors read and write.
      /// </summary>
      private short A989OTDestinosID ;
      private short nKeyPressed ;
      private short Z991OTDestinosCar ;
      private short A991OTDestinosCar ;
      private short Z992OTDestinosEstado ;
      private short A992OTDestinosEstado ;
      private short Gx_BScreen ;
      private short GX_JID ;
      /// <summary>
      /// 1 when the last lookup found a row. GetKey1593 and ScanKeyStart1593 also set it to 0,
      /// while Load1593 can only set it to 1.
      /// </summary>
      private short RcdFound93 ;
      private short nIsDirty_93 ;
      /// <summary>
      /// Set to 1 by EndLevel1593 on success and reset to 0 by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// One of INS, UPD, DLT or DSP; initialize leaves it empty. The SDT's Mode property mirrors
      /// it through VarsToRow93, SetMode and GetMode.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z1tbCountry ;
      private string A1tbCountry ;
      private string Z1112OTDestinosUsuario ;
      private string A1112OTDestinosUsuario ;
      private string Z1114OTDestinosHora ;
      private string A1114OTDestinosHora ;
      private string Gx_time ;
      /// <summary>
      /// Holds Gx_mode while a method switches to DSP, so that the caller's mode can be restored.
      /// </summary>
      private string sMode93 ;
      private string i1112OTDestinosUsuario ;
      private DateTime Z1111OTDestinosFechaProceso ;
      private DateTime A1111OTDestinosFechaProceso ;
      private DateTime Z1113OTDestinosFecha ;
      private DateTime A1113OTDestinosFecha ;
      private DateTime Gx_date ;
      private bool returnInSub ;
      /// <summary>
      /// Null flags: true sends the paired value to the database as null, and wasNull sets them
      /// when a row is read.
      /// </summary>
      private bool n1112OTDestinosUsuario ;
      private bool n1113OTDestinosFecha ;
      private bool n1114OTDestinosHora ;
      private bool n989OTDestinosID ;
      private bool n990OTDestinosDesc ;
      private bool n991OTDestinosCar ;
      private bool n1111OTDestinosFechaProceso ;
      private bool n992OTDestinosEstado ;
      /// <summary>
      /// Set when any column in the first group of the concurrency comparison differs.
      /// </summary>
      private bool Gx_longc ;
      private bool mustCommit ;
      private string Z990OTDestinosDesc ;
      private string A990OTDestinosDesc ;
      private IGxSession AV12WebSession ;
      /// <summary>
      /// The SDT bound by SetSDT. Every public data method reads it at the start and writes it at
      /// the end.
      /// </summary>
      private SdtTiposOTDestinos bcTiposOTDestinos ;
      private IGxDataStore dsEvvorioReport ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors defined in tiposotdestinos_bc__default; the index passed to execute
      /// selects the cursor.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One group per cursor, named after the cursor it serves: BC00152 is index 0 and BC001511 is
      /// index 9.
      /// </summary>
      private string[] BC00154_A1tbCountry ;
      private short[] BC00154_A989OTDestinosID ;
      private bool[] BC00154_n989OTDestinosID ;
      private string[] BC00154_A1112OTDestinosUsuario ;
      private bool[] BC00154_n1112OTDestinosUsuario ;
      private string[] BC00154_A990OTDestinosDesc ;
      private bool[] BC00154_n990OTDestinosDesc ;
      private short[] BC00154_A991OTDestinosCar ;
      private bool[] BC00154_n991OTDestinosCar ;
      private DateTime[] BC00154_A1111OTDestinosFechaProceso ;
      private bool[] BC00154_n1111OTDestinosFechaProceso ;
      private DateTime[] BC00154_A1113OTDestinosFecha ;
      private bool[] BC00154_n1113OTDestinosFecha ;
      private string[] BC00154_A1114OTDestinosHora ;
      private bool[] BC00154_n1114OTDestinosHora ;
      private short[] BC00154_A992OTDestinosEstado ;
      private bool[] BC00154_n992OTDestinosEstado ;
      private string[] BC00155_A1tbCountry ;
      private short[] BC00155_A989OTDestinosID ;
      private bool[] BC00155_n989OTDestinosID ;
      private string[] BC00153_A1tbCountry ;
      private short[] BC00153_A989OTDestinosID ;
      private bool[] BC00153_n989OTDestinosID ;
      private string[] BC00153_A1112OTDestinosUsuario ;
      private bool[] BC00153_n1112OTDestinosUsuario ;
      private string[] BC00153_A990OTDestinosDesc ;
      private bool[] BC00153_n990OTDestinosDesc ;
      private short[] BC00153_A991OTDestinosCar ;
      private bool[] BC00153_n991OTDestinosCar ;
      private DateTime[] BC00153_A1111OTDestinosFechaProceso ;
      private bool[] BC00153_n1111OTDestinosFechaProceso ;
      private DateTime[] BC00153_A1113OTDestinosFecha ;
      private bool[] BC00153_n1113OTDestinosFecha ;
      private string[] BC00153_A1114OTDestinosHora ;
      private bool[] BC00153_n1114OTDestinosHora ;
      private short[] BC00153_A992OTDestinosEstado ;
      private bool[] BC00153_n992OTDestinosEstado ;
      private string[] BC00152_A1tbCountry ;
      private short[] BC00152_A989OTDestinosID ;
      private bool[] BC00152_n989OTDestinosID ;
      private string[] BC00152_A1112OTDestinosUsuario ;
      private bool[] BC00152_n1112OTDestinosUsuario ;
      private string[] BC00152_A990OTDestinosDesc ;
      private bool[] BC00152_n990OTDestinosDesc ;
      private short[] BC00152_A991OTDestinosCar ;
      private bool[] BC00152_n991OTDestinosCar ;
      private DateTime[] BC00152_A1111OTDestinosFechaProceso ;
      private bool[] BC00152_n1111OTDestinosFechaProceso ;
      private DateTime[] BC00152_A1113OTDestinosFecha ;
      private bool[] BC00152_n1113OTDestinosFecha ;
      private string[] BC00152_A1114OTDestinosHora ;
      private bool[] BC00152_n1114OTDestinosHora ;
      private short[] BC00152_A992OTDestinosEstado ;
      private bool[] BC00152_n992OTDestinosEstado ;
      private string[] BC00159_A1tbCountry ;
      private string[] BC00159_A2CCSGrupoID ;
      private int[] BC00159_A3CCSCodigo ;
      private int[] BC00159_A968INT_Agente ;
      private string[] BC00159_A544INT_TipoDocto ;
      private string[] BC00159_A416INT_Numero ;
      private string[] BC00159_A545INT_Rut ;
      private string[] BC001510_A1tbCountry ;
      private short[] BC001510_A983TipoOTCodigo ;
      private string[] BC001511_A1tbCountry ;
      private short[] BC001511_A989OTDestinosID ;
      private bool[] BC001511_n989OTDestinosID ;
      private string[] BC001511_A1112OTDestinosUsuario ;
      private bool[] BC001511_n1112OTDestinosUsuario ;
      private string[] BC001511_A990OTDestinosDesc ;
      private bool[] BC001511_n990OTDestinosDesc ;
      private short[] BC001511_A991OTDestinosCar ;
      private bool[] BC001511_n991OTDestinosCar ;
      private DateTime[] BC001511_A1111OTDestinosFechaProceso ;
      private bool[] BC001511_n1111OTDestinosFechaProceso ;
      private DateTime[] BC001511_A1113OTDestinosFecha ;
      private bool[] BC001511_n1113OTDestinosFecha ;
      private string[] BC001511_A1114OTDestinosHora ;
      private bool[] BC001511_n1114OTDestinosHora ;
      private short[] BC001511_A992OTDestinosEstado ;
      private bool[] BC001511_n992OTDestinosEstado ;
      /// <summary>
      /// BackMsgLst keeps the caller's list while LclMsgLst is installed for a call, and each
      /// public method puts the caller's list back at its end.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private wwpbaseobjects.SdtWWPContext AV8WWPContext ;
      private IDataStoreProvider pr_carlosreport ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
      private wwpbaseobjects.SdtWWPTransactionContext AV11TrnContext ;
   }

   /// <summary>
   /// Data store helper with no cursors. getCursors returns an empty array, getParameters gives no
   /// parameters for any index, and getResults reads nothing. getOptimistic returns false for any
   /// index and true for any name. The next three classes have the same shape.
   /// </summary>
   public class tiposotdestinos_bc__carlosreport : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      public object [] getParameters( int cursor )
      {
         switch ( cursor )
         {
         default:
            return new Object[] {};
         }
      }

      public override bool getOptimistic( int cursor )
      {
         cursorDefinitions();
         return( false );
      }

      public override bool getOptimistic( string cursor )
      {
         return(true);
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         cursorDefinitions();
      }

      protected override void cursorDefinitions( )
      {
         if ( cursorDefinitions_initialized )
         {
            return;
         }
         cursorDefinitions_initialized = true;
         def = new CursorDef[] {
       };
      }
   }

   /// <summary>
   /// Same empty helper shape as the class above, for the Azure provider.
   /// </summary>
   public class tiposotdestinos_bc__azure : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      public object [] getParameters( int cursor )
      {
         switch ( cursor )
         {
         default:
            return new Object[] {};
         }
      }

      public override bool getOptimistic( int cursor )
      {
         cursorDefinitions();
         return( false );
      }

      public override bool getOptimistic( string cursor )
      {
         return(true);
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         cursorDefinitions();
      }

      protected override void cursorDefinitions( )
      {
         if ( cursorDefinitions_initialized )
         {
            return;
         }
         cursorDefinitions_initialized = true;
         def = new CursorDef[] {
       };
      }
   }

   /// <summary>
   /// Same empty helper shape, for the Acta provider.
   /// </summary>
   public class tiposotdestinos_bc__acta : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      public object [] getParameters( int cursor )
      {
         switch ( cursor )
         {
         default:
            return new Object[] {};
         }
      }

      public override bool getOptimistic( int cursor )
      {
         cursorDefinitions();
         return( false );
      }

      public override bool getOptimistic( string cursor )
      {
         return(true);
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         cursorDefinitions();
      }

      protected override void cursorDefinitions( )
      {
         if ( cursorDefinitions_initialized )
         {
            return;
         }
         cursorDefinitions_initialized = true;
         def = new CursorDef[] {
       };
      }
   }

   /// <summary>
   /// Same empty helper shape, for the GAM provider.
   /// </summary>
   public class tiposotdestinos_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      public object [] getParameters( int cursor )
      {
         switch ( cursor )
         {
         default:
            return new Object[] {};
         }
      }

      public override bool getOptimistic( int cursor )
      {
         cursorDefinitions();
         return( false );
      }

      public override bool getOptimistic( string cursor )
      {
         return(true);
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         cursorDefinitions();
      }

      protected override void cursorDefinitions( )
      {
         if ( cursorDefinitions_initialized )
         {
            return;
         }
         cursorDefinitions_initialized = true;
         def = new CursorDef[] {
       };
      }
   }

   /// <summary>
   /// Holds the SQL for pr_default. A cursor's index must agree across getCursors, getParameters,
   /// getResults and def, because pr_default.execute(n) uses n for all four. Indexes 0 to 3 and 7
   /// to 9 are reading cursors, while 4, 5 and 6 are the INSERT, UPDATE and DELETE.
   /// </summary>
   public class tiposotdestinos_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
       };
      }

      /// <summary>
      /// Parameters follow the order the SQL names them. tbCountry is a non-nullable Char(3), and
      /// OTDestinosID is a nullable Int16. Callers therefore pass A1tbCountry alone but put
      /// n989OTDestinosID before A989OTDestinosID.
      /// </summary>
      public object [] getParameters( int cursor )
      {
         switch ( cursor )
         {
         case 0 :
            return new Object[] {new ParDef("tbCountry",GXType.Char,3,0){Nullable=false} ,
                                new ParDef("OTDestinosID",GXType.Int16,4,0){Nullable=true} };
         case 1 :
            return new Object[] {new ParDef("tbCountry",GXType.Char,3,0){Nullable=false} ,
                                new ParDef("OTDestinosID",GXType.Int16,4,0){Nullable=true} };
         case 2 :
            return new Object[] {new ParDef("tbCountry",GXType.Char,3,0){Nullable=false} ,
                                new ParDef("OTDestinosID",GXType.Int16,4,0){Nullable=true} };
         case 3 :
            return new Object[] {new ParDef("tbCountry",GXType.Char,3,0){Nullable=false} ,
                                new ParDef("OTDestinosID",GXType.Int16,4,0){Nullable=true} };
         // The INSERT takes the key first and then the seven data columns, matching the column
         // list in BC00156 and the order in which Insert1593 passes its values.
         case 4 :
            return new Object[] {new ParDef("tbCountry",GXType.Char,3,0){Nullable=false} ,
                                new ParDef("OTDestinosID",GXType.Int16,4,0){Nullable=true} ,
                                new ParDef("OTDestinosUsuario",GXType.VarChar,60,0){Nullable=true} ,
                                new ParDef("OTDestinosDesc",GXType.VarChar,60,0){Nullable=true} ,
                                new ParDef("OTDestinosCar",GXType.Int16,4,0){Nullable=true} ,
                                new ParDef("OTDestinosFechaProceso",GXType.Date,8,0){Nullable=true} ,
                                new ParDef("OTDestinosFecha",GXType.Date,8,0){Nullable=true} ,
                                new ParDef("OTDestinosHora",GXType.NChar,5,0){Nullable=true} ,
                                new ParDef("OTDestinosEstado",GXType.Int16,4,0){Nullable=true} };
         // The UPDATE takes the SET columns first and the key last, matching the WHERE clause, so
         // Update1593 passes its values in that order.
         case 5 :
            return new Object[] {new ParDef("OTDestinosUsuario",GXType.VarChar,60,0){Nullable=true} ,
                                new ParDef("OTDestinosDesc",GXType.VarChar,60,0){Nullable=true} ,
                                new ParDef("OTDestinosCar",GXType.Int16,4,0){Nullable=true} ,
                                new ParDef("OTDestinosFechaProceso",GXType.Date,8,0){Nullable=true} ,
                                new ParDef("OTDestinosFecha",GXType.Date,8,0){Nullable=true} ,
                                new ParDef("OTDestinosHora",GXType.NChar,5,0){Nullable=true} ,
                                new ParDef("OTDestinosEstado",GXType.Int16,4,0){Nullable=true} ,
                                new ParDef("tbCountry",GXType.Char,3,0){Nullable=false} ,
                                new ParDef("OTDestinosID",GXType.Int16,4,0){Nullable=true} };
         case 6 :
            return new Object[] {new ParDef("tbCountry",GXType.Char,3,0){Nullable=false} ,
                                new ParDef("OTDestinosID",GXType.Int16,4,0){Nullable=true} };
         case 7 :
            return new Object[] {new ParDef("tbCountry",GXType.Char,3,0){Nullable=false} ,
                                new ParDef("OTDestinosID",GXType.Int16,4,0){Nullable=true} };
         case 8 :
            return new Object[] {new ParDef("tbCountry",GXType.Char,3,0){Nullable=false} ,
                                new ParDef("OTDestinosID",GXType.Int16,4,0){Nullable=true} };
         case 9 :
            return new Object[] {new ParDef("tbCountry",GXType.Char,3,0){Nullable=false} ,
                                new ParDef("OTDestinosID",GXType.Int16,4,0){Nullable=true} };
         default:
            return new Object[] {};
         }
      }

      /// <summary>
      /// Only cursor 0, the UPDLOCK read used by the concurrency check, is reported as optimistic.
      /// </summary>
      public override bool getOptimistic( int cursor )
      {
         cursorDefinitions();
         return( cursor == 0 )  ;
      }

      /// <summary>
      /// Looks a cursor name up in cursorSettings. A dictionary created here is empty, so any name
      /// then gives false.
      /// </summary>
      public override bool getOptimistic( string cursor )
      {
         if (this.cursorSettings == null)
         {
            this.cursorSettings = new Dictionary<string, bool> {
            };
         }

         if ( this.cursorSettings.ContainsKey(cursor) )
         {
            return  ( this.cursorSettings[cursor] == true ) ;
         }
         else
         {
            return false ;
         }
      }

      /// <summary>
      /// Copies the current row into the buffers by position. Column numbers start at 1:
      /// getString(1, 3) reads tbCountry as 3 characters, and getString(8, 5) reads the hour as 5.
      /// A wasNull read into the paired flag follows each nullable column. Cursors 4 to 6 have no
      /// case because they return no rows.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         cursorDefinitions();
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 5);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 5);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 5);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Cursor 7 fills seven buffers, but OnDeleteControls1593 uses only whether a row
               // came back.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  return;
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 5);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
         }
      }

      /// <summary>
      /// Builds the definitions once per instance, guarded by cursorDefinitions_initialized.
      /// getCursors, getOptimistic and getResults call it first, so def is ready before they use
      /// it.
      /// </summary>
      protected override void cursorDefinitions( )
      {
         if ( cursorDefinitions_initialized )
         {
            return;
         }
         cursorDefinitions_initialized = true;
         // BC00152 reads WITH (UPDLOCK), so the concurrency read holds the row until its cursor
         // closes. The other reads use NOLOCK and can see uncommitted data. BC00159 and BC001510
         // use TOP 1 because only existence matters for the delete checks.
         def = new CursorDef[] {
             new CursorDef("BC00152", "SELECT [tbCountry], [OTDestinosID], [OTDestinosUsuario], [OTDestinosDesc], [OTDestinosCar], [OTDestinosFechaProceso], [OTDestinosFecha], [OTDestinosHora], [OTDestinosEstado] FROM [TiposOTDestinos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [OTDestinosID] = @OTDestinosID ",false, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("BC00153", "SELECT [tbCountry], [OTDestinosID], [OTDestinosUsuario], [OTDestinosDesc], [OTDestinosCar], [OTDestinosFechaProceso], [OTDestinosFecha], [OTDestinosHora], [OTDestinosEstado] FROM [TiposOTDestinos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [OTDestinosID] = @OTDestinosID ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("BC00154", "SELECT TM1.[tbCountry], TM1.[OTDestinosID], TM1.[OTDestinosUsuario], TM1.[OTDestinosDesc], TM1.[OTDestinosCar], TM1.[OTDestinosFechaProceso], TM1.[OTDestinosFecha], TM1.[OTDestinosHora], TM1.[OTDestinosEstado] FROM [TiposOTDestinos] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[OTDestinosID] = @OTDestinosID ORDER BY TM1.[tbCountry], TM1.[OTDestinosID] ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("BC00155", "SELECT [tbCountry], [OTDestinosID] FROM [TiposOTDestinos] WITH (FASTFIRSTROW NOLOCK) WHERE [tbCountry] = @tbCountry AND [OTDestinosID] = @OTDestinosID  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("BC00156", "INSERT INTO [TiposOTDestinos]([tbCountry], [OTDestinosID], [OTDestinosUsuario], [OTDestinosDesc], [OTDestinosCar], [OTDestinosFechaProceso], [OTDestinosFecha], [OTDestinosHora], [OTDestinosEstado]) VALUES(@tbCountry, @OTDestinosID, @OTDestinosUsuario, "
               + "@OTDestinosDesc, @OTDestinosCar, @OTDestinosFechaProceso, @OTDestinosFecha, @OTDestinosHora, @OTDestinosEstado)",false, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("BC00157", "UPDATE [TiposOTDestinos] SET [OTDestinosUsuario]=@OTDestinosUsuario, [OTDestinosDesc]=@OTDestinosDesc, [OTDestinosCar]=@OTDestinosCar, [OTDestinosFechaProceso]=@OTDestinosFechaProceso, [OTDestinosFecha]=@OTDestinosFecha, [OTDestinosHora]=@OTDestinosHora, [OTDestinosEstado]=@OTDestinosEstado  WHERE [tbCountry] = @tbCountry AND [OTDestinosID] = @OTDestinosID",false, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("BC00158", "DELETE FROM [TiposOTDestinos]  WHERE [tbCountry] = @tbCountry AND [OTDestinosID] = @OTDestinosID",false, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("BC00159", "SELECT TOP 1 [tbCountry], [CCSGrupoID], [CCSCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut] FROM [INT_POSTVENTA] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [INT_OTTipoDestino] = @OTDestinosID ORDER BY [tbCountry], [CCSGrupoID], [CCSCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,1,false )
             ,new CursorDef("BC001510", "SELECT TOP 1 [tbCountry], [TipoOTCodigo] FROM [TiposOT] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [OTDestinosID] = @OTDestinosID ORDER BY [tbCountry], [TipoOTCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,1,false )
             ,new CursorDef("BC001511", "SELECT TM1.[tbCountry], TM1.[OTDestinosID], TM1.[OTDestinosUsuario], TM1.[OTDestinosDesc], TM1.[OTDestinosCar], TM1.[OTDestinosFechaProceso], TM1.[OTDestinosFecha], TM1.[OTDestinosHora], TM1.[OTDestinosEstado] FROM [TiposOTDestinos] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[OTDestinosID] = @OTDestinosID ORDER BY TM1.[tbCountry], TM1.[OTDestinosID] ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
          };
         // Sets a fetch size of 100 rows on cursor 9, the scan used by Load and LoadKey.
         def[9].fetchSize = 100;
      }
   }

}
