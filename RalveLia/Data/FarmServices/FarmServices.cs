namespace RalveLia.Data.FarmServices
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DataContract]
    public class FmUser
    {
        [DataMember] public string Username { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public int Company { get; set; }
        [DataMember] public string Version { get; set; }
        [DataMember] public string ComputerName { get; set; }
        [DataMember] public string OperatingSystem { get; set; }
        [DataMember] public string DotNetVersion { get; set; }
        [DataMember] public int SoftwareId { get; set; }
    }

    [DataContract]
    public class FmErrorMessage
    {
        [DataMember] public string ErrorMessage { get; set; }
    }

    [DataContract]
    public class FmResult
    {
        [DataMember] public bool Success { get; set; }
        [DataMember] public FmErrorMessage Error { get; set; }
    }

    [DataContract]
    public class FmWebUser
    {
        [DataMember] public string Username { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public string Description { get; set; }
    }

    [DataContract]
    public class FmWebUserList
    {
        [DataMember] public bool Success { get; set; }
        [DataMember] public FmErrorMessage Error { get; set; }
        [DataMember] public FmWebUser[] Users { get; set; }
    }

    [DataContract]
    public class FmDatabase
    {
        [DataMember] public string Catalog { get; set; }
        [DataMember] public string DataSource { get; set; }
    }

    [DataContract]
    public class FmSubscription2
    {
        public enum CheckStatuses { Success, NoAccess, AppNeedsUpdating, FeatureMissing }

        [DataMember] public CheckStatuses CheckStatus { get; set; }
        [DataMember] public string Instructions { get; set; }
        [DataMember] public DateTime Expiry { get; set; }
        [DataMember] public int Components { get; set; }
        [DataMember] public bool IsTrial { get; set; }
        [DataMember] public bool TestMode { get; set; }
        [DataMember] public int Company { get; set; }
        [DataMember] public int Support { get; set; }
        [DataMember] public int Product { get; set; }
        [DataMember] public string UpdateServer { get; set; }
        [DataMember] public FmDatabase[] Databases { get; set; }
        [DataMember] public FmInvoice[] InvoicesUnpaid { get; set; }
    }

    [DataContract]
    public class FmCharge
    {
        [DataMember] public DateTime DueDate { get; set; }
        [DataMember] public decimal Amount { get; set; }
        [DataMember] public decimal VatRate { get; set; }
    }

    [DataContract]
    public class FmInvoice
    {
        [DataMember] public int InvoiceId { get; set; }
        [DataMember] public string InvoiceNumber { get; set; }
        [DataMember] public int InvoiceType { get; set; }
        [DataMember] public DateTime InvoiceDate { get; set; }
        [DataMember] public string Address { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public decimal Amount { get; set; }
        [DataMember] public decimal Vat { get; set; }
        [DataMember] public decimal Paid { get; set; }
        [DataMember] public decimal CreditNote { get; set; }
        [DataMember] public FmCharge[] Charges { get; set; }
    }

    [DataContract]
    public class FmInvoices
    {
        [DataMember] public FmInvoice[] Invoices { get; set; }
    }

    [DataContract]
    public class FmCustomer
    {
        [DataMember] public string HoldingNumber { get; set; }
        [DataMember] public string TradingTitle { get; set; }
        [DataMember] public string ContactName { get; set; }
        [DataMember] public string Surname { get; set; }
        [DataMember] public string Address1 { get; set; }
        [DataMember] public string Address2 { get; set; }
        [DataMember] public string Address3 { get; set; }
        [DataMember] public string Address4 { get; set; }
        [DataMember] public string Postcode { get; set; }
        [DataMember] public string Telephone { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public int FmComponents { get; set; }
        [DataMember] public string Username { get; set; }
        [DataMember] public string Password { get; set; }
    }

    [DataContract]
    public class FmConsent
    {
        [DataMember] public int ConsentType { get; set; }
        [DataMember] public int ConsentVersion { get; set; }
        [DataMember] public string ConsentGivenBy { get; set; }
        [DataMember] public string ConsentData { get; set; }
    }

    [DataContract]
    public class FmTrial
    {
        [DataMember] public FmCustomer Customer { get; set; }
        [DataMember] public FmConsent[] Consents { get; set; }
        [DataMember] public string PromoCode { get; set; }
        [DataMember] public string LeadSource { get; set; }
    }

    [DataContract]
    public class FmTrialExtension
    {
        [DataMember] public bool Succes { get; set; }
        [DataMember] public string ErrorMessage { get; set; }
        [DataMember] public System.DateTime ExpiryDate { get; set; }
    }

    [DataContract]
    public class FmFeedback
    {
        [DataMember] public int FeedbackType { get; set; }
        [DataMember] public string FeedbackData { get; set; }
        [DataMember] public bool ClearInstructions { get; set; }
    }

    [MessageContract(WrapperName = "AddTrial2", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class AddTrial2Request
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public FmTrial trial;
    }

    [MessageContract(WrapperName = "AddTrial2Response", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class AddTrial2Response
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public FmCustomer AddTrial2Result;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string error;
    }

    [MessageContract(WrapperName = "AddSubscription", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class AddSubscriptionRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public FmUser user;
    }

    [MessageContract(WrapperName = "AddSubscriptionResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class AddSubscriptionResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public bool AddSubscriptionResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string message;
    }

    [MessageContract(WrapperName = "AddFeedback", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class AddFeedbackRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public FmUser user;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public FmFeedback feedback;
    }

    [MessageContract(WrapperName = "AddFeedbackResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class AddFeedbackResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public bool AddFeedbackResult;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string result;
    }

    [MessageContract(WrapperName = "AddSubscriptionProduct", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class AddSubscriptionProductRequest
    {
    }

    [MessageContract(WrapperName = "AddSubscriptionProductResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class AddSubscriptionProductResponse
    {
    }

    [MessageContract(WrapperName = "UpdateComponents", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class UpdateComponentsRequest
    {
    }

    [MessageContract(WrapperName = "UpdateComponentsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class UpdateComponentsResponse
    {
    }

    [MessageContract(WrapperName = "GetSubscriptionFee", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetSubscriptionFeeRequest
    {
    }

    [MessageContract(WrapperName = "GetSubscriptionFeeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetSubscriptionFeeResponse
    {
    }

    public class BeldaVioClient : ClientBase<IBeldaVio>
    {
        public FmSubscription2 GetSubscription4(FmUser user) => Channel.GetSubscription4(user);
        public FmInvoices GetInvoices(FmUser user) => Channel.GetInvoices(user);
        public FmResult RequestCredentials(string emailAddress) => Channel.RequestCredentials(emailAddress);
        public FmResult AddWebUser(FmUser user, FmWebUser webUser) => Channel.AddWebUser(user, webUser);
        public FmResult UpdateWebUser(FmUser user, FmWebUser webUser) => Channel.UpdateWebUser(user, webUser);
        public FmResult DeleteWebUser(FmUser user, FmWebUser webUser) => Channel.DeleteWebUser(user, webUser);
        public FmWebUserList RequestWebUsers(FmUser user) => Channel.RequestWebUsers(user);
        public FmTrialExtension ExtendTrial(FmUser user) => Channel.ExtendTrial(user);
        public string GetGoCardlessLink(FmUser user) => Channel.GetGoCardlessLink(user);
        public string TagieFirmwareT2() => Channel.TagieFirmwareT2();
        public string TagieFirmwareT4() => Channel.TagieFirmwareT4();

        public FmCustomer AddTrial2(FmTrial trial, out string error)
        {
            AddTrial2Response response = Channel.AddTrial2(new AddTrial2Request { trial = trial });
            error = response.error;
            return response.AddTrial2Result;
        }

        public bool AddSubscription(FmUser user, out string message)
        {
            AddSubscriptionResponse response = Channel.AddSubscription(new AddSubscriptionRequest { user = user });
            message = response.message;
            return response.AddSubscriptionResult;
        }

        public bool AddFeedback(FmUser user, FmFeedback feedback, out string result)
        {
            AddFeedbackResponse response = Channel.AddFeedback(new AddFeedbackRequest { user = user, feedback = feedback });
            result = response.result;
            return response.AddFeedbackResult;
        }
    }
}
