/*
 * Tests the tiposotdestinos business component through its SDT, SdtTiposOTDestinos, on adding,
 * updating, loading, checking, deleting, defaults, handing a loaded row to another SDT and closing
 * connections. Each test builds SDTs on the context field, saves or deletes through them, then
 * reloads by key with a fresh SDT to see what reached the database. Results are read from message
 * codes such as SuccessfullyAdded or RecordWasChanged, and from the SDT's mode, INS or UPD.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Mono.Data.Sqlite;
using Xunit;
namespace TiposOTDestinos.Tests {
   /// <summary>
   /// Each test runs on a fresh context, with an in-memory database of its own.
   /// </summary>
   public class TiposOTDestinosTests
   {
      /// <summary>
      /// xUnit creates a new instance of the class for each test, so this initializer runs again
      /// before every test and no state carries over.
      /// </summary>
      private IGxContext context = new GxContext();

      /// <summary>
      /// Touches no database. Only the key, the description and whatever the test assigns
      /// afterwards are set, which is what the partial-update test relies on.
      /// </summary>
      private SdtTiposOTDestinos NewDestino( string tbCountry ,
                                             short OTDestinosID ,
                                             string OTDestinosDesc )
      {
         SdtTiposOTDestinos sdt = new SdtTiposOTDestinos(context);
         sdt.gxTpr_Tbcountry = tbCountry;
         sdt.gxTpr_Otdestinosid = OTDestinosID;
         sdt.gxTpr_Otdestinosdesc = OTDestinosDesc;
         return sdt ;
      }

      /// <summary>
      /// For a key with no row, the tests show the SDT stays in INS mode and reports
      /// PrimaryKeyNotFound as its first message.
      /// </summary>
      private SdtTiposOTDestinos Stored( string tbCountry ,
                                         short OTDestinosID )
      {
         SdtTiposOTDestinos sdt = new SdtTiposOTDestinos(context);
         sdt.Load(tbCountry, OTDestinosID);
         return sdt ;
      }

      /// <summary>
      /// Messages count from 1, so on an empty message list this throws from the underlying List
      /// instead of returning "".
      /// </summary>
      private static string Code( SdtTiposOTDestinos sdt )
      {
         return sdt.GetMessages().getItemValue(1) ;
      }

      [Fact]
      public void SaveAddsTheRowStampedWithCountryCLAndASecondSaveUpdatesIt( )
      {
         // The country is left empty on purpose; the row is then found under "CL", showing that
         // saving stamps the country.
         SdtTiposOTDestinos sdt = NewDestino("", 1, "Taller");
         sdt.Save();
         Assert.Equal("SuccessfullyAdded", Code(sdt));
         // After the add the SDT is in UPD mode, so the second Save on the same object updates the
         // row instead of adding a duplicate.
         Assert.Equal("UPD", sdt.gxTpr_Mode);
         SdtTiposOTDestinos stored = Stored("CL", 1);
         Assert.True(stored.Success());
         Assert.Equal("Taller", stored.gxTpr_Otdestinosdesc);
         Assert.Equal(Environment.UserName, stored.gxTpr_Otdestinosusuario);
         Assert.Equal(DateTime.Today, stored.gxTpr_Otdestinosfecha);
         // The stamped hour is a five-character hours:minutes text, such as "09:05".
         Assert.Matches("^[0-2][0-9]:[0-5][0-9]$", stored.gxTpr_Otdestinoshora);
         sdt.gxTpr_Otdestinosdesc = "Taller 2";
         sdt.Save();
         Assert.Equal("SuccessfullyUpdated", Code(sdt));
         Assert.Equal("Taller 2", Stored("CL", 1).gxTpr_Otdestinosdesc);
      }

      [Fact]
      public void LoadFillsTheSdtInUpdateModeAndAnUnknownKeyGivesPrimaryKeyNotFound( )
      {
         SdtTiposOTDestinos sdt = NewDestino("AR", 7, "Taller");
         // A non-key field other than the description, set so the load can show it round-trips.
         sdt.gxTpr_Otdestinoscar = 2;
         sdt.Save();
         SdtTiposOTDestinos loaded = Stored("AR", 7);
         Assert.Equal("UPD", loaded.gxTpr_Mode);
         Assert.Equal(0, loaded.GetMessages().ItemCount);
         Assert.Equal("Taller", loaded.gxTpr_Otdestinosdesc);
         Assert.Equal((short)2, loaded.gxTpr_Otdestinoscar);
         // The component's own Load() reads the key held in the SDT and reports only its own messages,
         // leaving the caller's.
         context.GX_msglist.addItem("Caller's message", "Caller", 0, "");
         // Runs on the key already held in the SDT, with no arguments.
         sdt.getTransaction().Load();
         Assert.Equal("UPD", sdt.gxTpr_Mode);
         Assert.Equal(0, sdt.GetMessages().ItemCount);
         // The caller's message stays first in the context list, so the component's Load neither
         // cleared nor appended to it.
         Assert.Equal("Caller", context.GX_msglist.getItemValue(1));
         SdtTiposOTDestinos unknown = Stored("AR", 8);
         Assert.Equal("INS", unknown.gxTpr_Mode);
         Assert.Equal("PrimaryKeyNotFound", Code(unknown));
      }

      [Fact]
      public void SaveAfterLoadStoresTheChangeUnlessTheRowChangedMeanwhileOrTheKeyChanged( )
      {
         NewDestino("CL", 1, "Taller").Save();
         NewDestino("CL", 2, "Bodega").Save();
         // Two independent loads of one row: after the first saves, the second holds a stale copy
         // and its save is refused with RecordWasChanged.
         SdtTiposOTDestinos first = Stored("CL", 1);
         SdtTiposOTDestinos second = Stored("CL", 1);
         first.gxTpr_Otdestinosdesc = "Taller norte";
         first.Save();
         Assert.Equal("SuccessfullyUpdated", Code(first));
         second.gxTpr_Otdestinosdesc = "Taller sur";
         second.Save();
         Assert.Equal("RecordWasChanged", Code(second));
         SdtTiposOTDestinos moved = Stored("CL", 1);
         // Moving a loaded SDT onto another existing key is refused with CandidateKeyNotFound; the
         // two asserts after it show neither row was touched.
         moved.gxTpr_Otdestinosid = 2;
         moved.Save();
         Assert.Equal("CandidateKeyNotFound", Code(moved));
         Assert.Equal("Taller norte", Stored("CL", 1).gxTpr_Otdestinosdesc);
         Assert.Equal("Bodega", Stored("CL", 2).gxTpr_Otdestinosdesc);
      }

      [Fact]
      public void UpdateOnANewSdtChangesOnlyTheFieldsSetOnIt( )
      {
         SdtTiposOTDestinos sdt = NewDestino("CL", 3, "Taller");
         sdt.gxTpr_Otdestinoscar = 1;
         // Set before the partial update so the asserts after it can show these fields survive.
         sdt.gxTpr_Otdestinosfechaproceso = new DateTime(2026, 5, 1);
         sdt.Save();
         // A new SDT carrying only the key and a new description; Update changes just those.
         SdtTiposOTDestinos change = NewDestino("CL", 3, "Taller central");
         Assert.True(change.Update());
         Assert.Equal("SuccessfullyUpdated", Code(change));
         SdtTiposOTDestinos stored = Stored("CL", 3);
         Assert.Equal("Taller central", stored.gxTpr_Otdestinosdesc);
         Assert.Equal((short)1, stored.gxTpr_Otdestinoscar);
         Assert.Equal(new DateTime(2026, 5, 1), stored.gxTpr_Otdestinosfechaproceso);
      }

      /// <summary>
      /// Writes straight to a referencing table over the component's own connection, bypassing any
      /// component, to create a row that blocks a delete.
      /// </summary>
      private void InsertReference( string sql ,
                                    string tbCountry ,
                                    short OTDestinosID )
      {
         using ( SqliteCommand cmd = new SqliteCommand(sql, context.GetDataStore("Default").Connection) )
         {
            cmd.Parameters.AddWithValue("@tbCountry", tbCountry);
            cmd.Parameters.AddWithValue("@OTDestinosID", OTDestinosID);
            cmd.ExecuteNonQuery();
         }
      }

      [Fact]
      public void DeleteRemovesTheRowUnlessItIsReferencedAndRefusesAnUnknownKey( )
      {
         NewDestino("CL", 4, "Taller").Save();
         NewDestino("CL", 5, "Bodega").Save();
         // One reference per table, so the delete below reports one CannotDeleteReferencedRecord
         // per table, the INT_POSTVENTA one first, and the row stays in UPD mode.
         InsertReference("INSERT INTO INT_POSTVENTA (tbCountry, INT_OTTipoDestino) VALUES (@tbCountry, @OTDestinosID)", "CL", 5);
         InsertReference("INSERT INTO TiposOT (tbCountry, OTDestinosID) VALUES (@tbCountry, @OTDestinosID)", "CL", 5);
         SdtTiposOTDestinos sdt = Stored("CL", 4);
         sdt.Delete();
         Assert.Equal("SuccessfullyDeleted", Code(sdt));
         Assert.Equal("INS", Stored("CL", 4).gxTpr_Mode);
         SdtTiposOTDestinos referenced = Stored("CL", 5);
         referenced.Delete();
         msglist messages = referenced.GetMessages();
         Assert.Equal(2, messages.ItemCount);
         Assert.Equal("CannotDeleteReferencedRecord", messages.getItemValue(1));
         Assert.Contains("INT_POSTVENTA", messages.getItemText(1));
         Assert.Equal("CannotDeleteReferencedRecord", messages.getItemValue(2));
         Assert.Contains("Tipos OT", messages.getItemText(2));
         Assert.Equal("UPD", Stored("CL", 5).gxTpr_Mode);
         // Never saved, so Delete finds no row and reports CandidateKeyNotFound.
         SdtTiposOTDestinos unknown = Stored("CL", 6);
         unknown.Delete();
         Assert.Equal("CandidateKeyNotFound", Code(unknown));
      }

      [Fact]
      public void InsertOrUpdateUpdatesAnExistingKeyThatInsertRefuses( )
      {
         NewDestino("CL", 7, "Taller").Save();
         SdtTiposOTDestinos again = NewDestino("CL", 7, "Taller 2");
         // The key already exists, so InsertOrUpdate updates, while the plain Insert below is
         // refused with DuplicatePrimaryKey and leaves "Taller 2" in place.
         Assert.True(again.InsertOrUpdate());
         Assert.Equal("SuccessfullyUpdated", Code(again));
         SdtTiposOTDestinos duplicate = NewDestino("CL", 7, "Otro");
         Assert.False(duplicate.Insert());
         Assert.Equal("DuplicatePrimaryKey", Code(duplicate));
         Assert.Equal("Taller 2", Stored("CL", 7).gxTpr_Otdestinosdesc);
      }

      [Fact]
      public void CheckReportsTheRulesWithoutWriting( )
      {
         SdtTiposOTDestinos sdt = NewDestino("CL", 8, "Taller");
         // A car value of 1 without a processing date breaks the rule whose text is asserted
         // below.
         sdt.gxTpr_Otdestinoscar = 1;
         sdt.Check();
         Assert.Equal("Debe Ingresar Fecha si va a CarAdvisor", sdt.GetMessages().getItemText(1));
         // The day before the first accepted date gives a single OutOfRange message; the next date
         // passes.
         sdt.gxTpr_Otdestinosfechaproceso = new DateTime(1752, 12, 31);
         sdt.Check();
         Assert.Equal(1, sdt.GetMessages().ItemCount);
         Assert.Equal("OutOfRange", Code(sdt));
         sdt.gxTpr_Otdestinosfechaproceso = new DateTime(1753, 1, 1);
         sdt.Check();
         Assert.True(sdt.Success());
         // Check wrote nothing: the key still has no row.
         Assert.Equal("PrimaryKeyNotFound", Code(Stored("CL", 8)));
         NewDestino("CL", 9, "Bodega").Save();
         SdtTiposOTDestinos duplicate = NewDestino("CL", 9, "Otro");
         duplicate.Check();
         Assert.Equal("DuplicatePrimaryKey", Code(duplicate));
      }

      [Fact]
      public void GetInsDefaultStampsTheRowAndClearsTheNonKeyFields( )
      {
         // Empty country plus non-key values, so GetInsDefault can show it keeps the ID, stamps
         // country, user and date, and clears the description and car.
         SdtTiposOTDestinos sdt = NewDestino("", 9, "Taller");
         sdt.gxTpr_Otdestinoscar = 1;
         sdt.getTransaction().GetInsDefault();
         Assert.Equal("INS", sdt.gxTpr_Mode);
         Assert.Equal("CL", sdt.gxTpr_Tbcountry);
         Assert.Equal((short)9, sdt.gxTpr_Otdestinosid);
         Assert.Equal("", sdt.gxTpr_Otdestinosdesc);
         Assert.Equal((short)0, sdt.gxTpr_Otdestinoscar);
         Assert.Equal(Environment.UserName, sdt.gxTpr_Otdestinosusuario);
         Assert.Equal(DateTime.Today, sdt.gxTpr_Otdestinosfecha);
      }

      [Fact]
      public void SetSDTWithOneHandsTheLoadedRowToTheOtherSdtWhoseChangesReloadFromSDTTakes( )
      {
         NewDestino("CL", 10, "Taller").Save();
         tiposotdestinos_bc bc = Stored("CL", 10).getTransaction();
         SdtTiposOTDestinos other = new SdtTiposOTDestinos(context);
         // With 1 the row loaded into the component is copied into other; with 0, as in the last
         // test, the component takes the given SDT's values for saving.
         bc.SetSDT(other, 1);
         Assert.Equal("UPD", other.gxTpr_Mode);
         Assert.Equal("Taller", other.gxTpr_Otdestinosdesc);
         other.gxTpr_Otdestinosdesc = "Taller norte";
         // Without this call the change made on other would not reach the component before Save.
         bc.ReloadFromSDT();
         bc.Save();
         Assert.Equal("SuccessfullyUpdated", bc.GetMessages().getItemValue(1));
         Assert.Equal("Taller norte", Stored("CL", 10).gxTpr_Otdestinosdesc);
         // The mode set on the component shows up on other, so other stays bound to the component.
         bc.SetMode("DLT");
         Assert.Equal("DLT", other.gxTpr_Mode);
      }

      [Fact]
      public void CleanupClosesTheConnectionsOnlyOfAComponentWithItsOwnContext( )
      {
         // Built without a context, so it makes its own; webExecute runs before use.
         tiposotdestinos_bc own = new tiposotdestinos_bc();
         own.webExecute();
         own.SetSDT(NewDestino("CL", 11, "Taller"), 0);
         own.Save();
         Assert.Equal("SuccessfullyAdded", own.GetMessages().getItemValue(1));
         own.cleanup();
         // After cleanup the row saved through this component moments ago is no longer found.
         own.LoadKey(new Object[] {"CL", (short)11});
         Assert.Equal("PrimaryKeyNotFound", own.GetMessages().getItemValue(1));
         NewDestino("CL", 12, "Bodega").Save();
         // Shares the test's context, so its cleanup leaves that context's connection open and the
         // row below still loads.
         tiposotdestinos_bc borrowed = new tiposotdestinos_bc(context);
         borrowed.webExecute();
         borrowed.cleanup();
         Assert.True(Stored("CL", 12).Success());
      }
   }

}
