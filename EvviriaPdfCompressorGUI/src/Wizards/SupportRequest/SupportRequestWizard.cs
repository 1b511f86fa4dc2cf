using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Wizards.SupportRequest;
using System.Collections.Generic;

namespace Evviria.PdfCompressor.GUI.Wizards.SupportRequest
{
   /// <summary>
   /// The pages run in list order: description, files, contact, then send, all sharing one data
   /// instance.
   /// </summary>
   public class SupportRequestWizard : BaseWizard
   {
       public SupportRequestWizard(SupportRequestWizardData data) : this(data, new SendPage(data))
       {
       }

       /// <summary>
       /// The contact page opens the send page only while its e-mail address is valid.
       /// </summary>
       private SupportRequestWizard(SupportRequestWizardData data, SendPage sendPage) : 
           base(new List<BaseWizardPage> {
               new DescriptionPage(data), 
               new FilesPage(data), 
               new ContactPage(data, sendPage), 
               sendPage }, null)
      {
         this.Text = Strings.CAP_SUPPORT_REQUEST;
      }
   }
}
