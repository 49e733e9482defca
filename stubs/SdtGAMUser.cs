// Stand-in for the GeneXus Access Manager (GAM) sign-in: the signed-in user is the system user
// that runs the program.
using System;
using GeneXus.Application;
namespace GeneXus.Programs.genexussecurity {
   public class SdtGAMUser
   {
      public SdtGAMUser( IGxContext context )
      {
      }

      public string getname( )
      {
         return Environment.UserName ;
      }
   }

}
