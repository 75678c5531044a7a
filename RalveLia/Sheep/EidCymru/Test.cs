/*
 * Sends one current-locations request through ewsClient and writes the reply to the console. The
 * request carries fixed credentials, the product name and version from Settings, and the local
 * time. The printout shows the success code, the first failure, the submission id and each
 * location, followed by a Done dialog.
 */
using System;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.EidCymruService;
using ValraLin;

namespace RalveLia.Sheep.EidCymru
{
    public class Test
    {
        public static void Test1()
        {
            GetCurrentLocationsResponse_Structure result;
            var request = new GetCurrentLocationsRequestRequest(); 
            request.GetCurrentLocationsRequest = new GetCurrentLocationsRequest_Structure();
            request.GetCurrentLocationsRequest.UserName = "<USERNAME>";
            request.GetCurrentLocationsRequest.Password = "<PASSWORD>";
            request.GetCurrentLocationsRequest.ApplicationName = Settings.Software.Product.Name;
            request.GetCurrentLocationsRequest.ApplicationVersion = Settings.Software.Version;
            request.GetCurrentLocationsRequest.Timestamp = DateTime.Now;
            
            // Disposing the client ends the call, so result is read only after this block.
            using (var service = new ewsClient())
            {
                result = service.GetCurrentLocationsRequest(request.GetCurrentLocationsRequest);
            }

            // Writes "NULL" instead of throwing when Success is missing.
            Console.WriteLine(result.Success?.Code ?? "NULL");

            // Only the first failure is detailed, and the count before it shows how many there
            // are.
            if (result.Failures != null && result.Failures.Length > 0)
            {
                Console.WriteLine(result.Failures.Length);
                Console.WriteLine(result.Failures[0].Code);
                Console.WriteLine(result.Failures[0].Description);
                Console.WriteLine(result.Failures[0].Element);
            }
            
            
            Console.WriteLine(result.SubmissionId);
            // Writes -1 when there is no Locations array, which tells it apart from an empty array
            // that writes 0.
            Console.WriteLine(result.Locations?.Length ?? -1);
            if (result.Locations != null) foreach (var location in result.Locations) Console.WriteLine(location);
            
            PhsMessageDialog.Show("Done", "Done", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
