using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
namespace TiposOTDestinos.Tests {
   public class TiposOTDestinosTests
   {
      private IGxContext context = new GxContext();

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

      [Fact]
      public void SaveAddsTheRowStampedWithCountryCLAndASecondSaveUpdatesIt( )
      {
         SdtTiposOTDestinos sdt = NewDestino("", 1, "Taller");
         sdt.Save();
         Assert.Equal("SuccessfullyAdded", sdt.GetMessages().getItemValue(1));
         Assert.Equal("UPD", sdt.gxTpr_Mode);
         SdtTiposOTDestinos stored = new SdtTiposOTDestinos(context);
         stored.Load("CL", 1);
         Assert.True(stored.Success());
         Assert.Equal("Taller", stored.gxTpr_Otdestinosdesc);
         Assert.Equal(Environment.UserName, stored.gxTpr_Otdestinosusuario);
         Assert.Equal(DateTime.Today, stored.gxTpr_Otdestinosfecha);
         sdt.gxTpr_Otdestinosdesc = "Taller 2";
         sdt.Save();
         Assert.Equal("SuccessfullyUpdated", sdt.GetMessages().getItemValue(1));
      }
   }

}
