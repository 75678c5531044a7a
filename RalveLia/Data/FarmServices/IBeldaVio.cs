namespace RalveLia.Data.FarmServices
{
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "FarmServices.IBeldaVio")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IBeldaVio
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/HelloWorld", ReplyAction = "http://tempuri.org/IBeldaVio/HelloWorldResponse")]
        string HelloWorld();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/HelloWorld", ReplyAction = "http://tempuri.org/IBeldaVio/HelloWorldResponse")]
        System.Threading.Tasks.Task<string> HelloWorldAsync();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetSubscription2", ReplyAction = "http://tempuri.org/IBeldaVio/GetSubscription2Response")]
        FmSubscription2 GetSubscription2(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetSubscription2", ReplyAction = "http://tempuri.org/IBeldaVio/GetSubscription2Response")]
        System.Threading.Tasks.Task<FmSubscription2> GetSubscription2Async(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetSubscription3", ReplyAction = "http://tempuri.org/IBeldaVio/GetSubscription3Response")]
        FmSubscription2 GetSubscription3(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetSubscription3", ReplyAction = "http://tempuri.org/IBeldaVio/GetSubscription3Response")]
        System.Threading.Tasks.Task<FmSubscription2> GetSubscription3Async(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetSubscription4", ReplyAction = "http://tempuri.org/IBeldaVio/GetSubscription4Response")]
        FmSubscription2 GetSubscription4(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetSubscription4", ReplyAction = "http://tempuri.org/IBeldaVio/GetSubscription4Response")]
        System.Threading.Tasks.Task<FmSubscription2> GetSubscription4Async(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetInvoices", ReplyAction = "http://tempuri.org/IBeldaVio/GetInvoicesResponse")]
        FmInvoices GetInvoices(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetInvoices", ReplyAction = "http://tempuri.org/IBeldaVio/GetInvoicesResponse")]
        System.Threading.Tasks.Task<FmInvoices> GetInvoicesAsync(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetInvoice", ReplyAction = "http://tempuri.org/IBeldaVio/GetInvoiceResponse")]
        FmInvoices GetInvoice(FmUser user, int invoiceId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetInvoice", ReplyAction = "http://tempuri.org/IBeldaVio/GetInvoiceResponse")]
        System.Threading.Tasks.Task<FmInvoices> GetInvoiceAsync(FmUser user, int invoiceId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/RequestCredentials", ReplyAction = "http://tempuri.org/IBeldaVio/RequestCredentialsResponse")]
        FmResult RequestCredentials(string emailAddress);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/RequestCredentials", ReplyAction = "http://tempuri.org/IBeldaVio/RequestCredentialsResponse")]
        System.Threading.Tasks.Task<FmResult> RequestCredentialsAsync(string emailAddress);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddWebUser", ReplyAction = "http://tempuri.org/IBeldaVio/AddWebUserResponse")]
        FmResult AddWebUser(FmUser user, FmWebUser webUser);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddWebUser", ReplyAction = "http://tempuri.org/IBeldaVio/AddWebUserResponse")]
        System.Threading.Tasks.Task<FmResult> AddWebUserAsync(FmUser user, FmWebUser webUser);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/UpdateWebUser", ReplyAction = "http://tempuri.org/IBeldaVio/UpdateWebUserResponse")]
        FmResult UpdateWebUser(FmUser user, FmWebUser webUser);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/UpdateWebUser", ReplyAction = "http://tempuri.org/IBeldaVio/UpdateWebUserResponse")]
        System.Threading.Tasks.Task<FmResult> UpdateWebUserAsync(FmUser user, FmWebUser webUser);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/DeleteWebUser", ReplyAction = "http://tempuri.org/IBeldaVio/DeleteWebUserResponse")]
        FmResult DeleteWebUser(FmUser user, FmWebUser webUser);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/DeleteWebUser", ReplyAction = "http://tempuri.org/IBeldaVio/DeleteWebUserResponse")]
        System.Threading.Tasks.Task<FmResult> DeleteWebUserAsync(FmUser user, FmWebUser webUser);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/RequestWebUsers", ReplyAction = "http://tempuri.org/IBeldaVio/RequestWebUsersResponse")]
        FmWebUserList RequestWebUsers(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/RequestWebUsers", ReplyAction = "http://tempuri.org/IBeldaVio/RequestWebUsersResponse")]
        System.Threading.Tasks.Task<FmWebUserList> RequestWebUsersAsync(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddTrial2", ReplyAction = "http://tempuri.org/IBeldaVio/AddTrial2Response")]
        AddTrial2Response AddTrial2(AddTrial2Request request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddTrial2", ReplyAction = "http://tempuri.org/IBeldaVio/AddTrial2Response")]
        System.Threading.Tasks.Task<AddTrial2Response> AddTrial2Async(AddTrial2Request request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddGdpr", ReplyAction = "http://tempuri.org/IBeldaVio/AddGdprResponse")]
        FmResult AddGdpr(FmUser user, FmTrial trial);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddGdpr", ReplyAction = "http://tempuri.org/IBeldaVio/AddGdprResponse")]
        System.Threading.Tasks.Task<FmResult> AddGdprAsync(FmUser user, FmTrial trial);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddSubscription", ReplyAction = "http://tempuri.org/IBeldaVio/AddSubscriptionResponse")]
        AddSubscriptionResponse AddSubscription(AddSubscriptionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddSubscription", ReplyAction = "http://tempuri.org/IBeldaVio/AddSubscriptionResponse")]
        System.Threading.Tasks.Task<AddSubscriptionResponse> AddSubscriptionAsync(AddSubscriptionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddSubscriptionProduct", ReplyAction = "http://tempuri.org/IBeldaVio/AddSubscriptionProductResponse")]
        AddSubscriptionProductResponse AddSubscriptionProduct(AddSubscriptionProductRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddSubscriptionProduct", ReplyAction = "http://tempuri.org/IBeldaVio/AddSubscriptionProductResponse")]
        System.Threading.Tasks.Task<AddSubscriptionProductResponse> AddSubscriptionProductAsync(AddSubscriptionProductRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddFeedback", ReplyAction = "http://tempuri.org/IBeldaVio/AddFeedbackResponse")]
        AddFeedbackResponse AddFeedback(AddFeedbackRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AddFeedback", ReplyAction = "http://tempuri.org/IBeldaVio/AddFeedbackResponse")]
        System.Threading.Tasks.Task<AddFeedbackResponse> AddFeedbackAsync(AddFeedbackRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/ExtendTrial", ReplyAction = "http://tempuri.org/IBeldaVio/ExtendTrialResponse")]
        FmTrialExtension ExtendTrial(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/ExtendTrial", ReplyAction = "http://tempuri.org/IBeldaVio/ExtendTrialResponse")]
        System.Threading.Tasks.Task<FmTrialExtension> ExtendTrialAsync(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/ChangeProduct", ReplyAction = "http://tempuri.org/IBeldaVio/ChangeProductResponse")]
        bool ChangeProduct(FmUser user, int productType);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/ChangeProduct", ReplyAction = "http://tempuri.org/IBeldaVio/ChangeProductResponse")]
        System.Threading.Tasks.Task<bool> ChangeProductAsync(FmUser user, int productType);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/UpdateComponents", ReplyAction = "http://tempuri.org/IBeldaVio/UpdateComponentsResponse")]
        UpdateComponentsResponse UpdateComponents(UpdateComponentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/UpdateComponents", ReplyAction = "http://tempuri.org/IBeldaVio/UpdateComponentsResponse")]
        System.Threading.Tasks.Task<UpdateComponentsResponse> UpdateComponentsAsync(UpdateComponentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetGoCardlessLink", ReplyAction = "http://tempuri.org/IBeldaVio/GetGoCardlessLinkResponse")]
        string GetGoCardlessLink(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetGoCardlessLink", ReplyAction = "http://tempuri.org/IBeldaVio/GetGoCardlessLinkResponse")]
        System.Threading.Tasks.Task<string> GetGoCardlessLinkAsync(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetSubscriptionFee", ReplyAction = "http://tempuri.org/IBeldaVio/GetSubscriptionFeeResponse")]
        GetSubscriptionFeeResponse GetSubscriptionFee(GetSubscriptionFeeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/GetSubscriptionFee", ReplyAction = "http://tempuri.org/IBeldaVio/GetSubscriptionFeeResponse")]
        System.Threading.Tasks.Task<GetSubscriptionFeeResponse> GetSubscriptionFeeAsync(GetSubscriptionFeeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/LogError", ReplyAction = "http://tempuri.org/IBeldaVio/LogErrorResponse")]
        bool LogError(FmErrorMessage[] errors);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/LogError", ReplyAction = "http://tempuri.org/IBeldaVio/LogErrorResponse")]
        System.Threading.Tasks.Task<bool> LogErrorAsync(FmErrorMessage[] errors);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AuthenticateUser", ReplyAction = "http://tempuri.org/IBeldaVio/AuthenticateUserResponse")]
        bool AuthenticateUser(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/AuthenticateUser", ReplyAction = "http://tempuri.org/IBeldaVio/AuthenticateUserResponse")]
        System.Threading.Tasks.Task<bool> AuthenticateUserAsync(FmUser user);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/TagieFirmwareT2", ReplyAction = "http://tempuri.org/IBeldaVio/TagieFirmwareT2Response")]
        string TagieFirmwareT2();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/TagieFirmwareT2", ReplyAction = "http://tempuri.org/IBeldaVio/TagieFirmwareT2Response")]
        System.Threading.Tasks.Task<string> TagieFirmwareT2Async();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/TagieFirmwareT4", ReplyAction = "http://tempuri.org/IBeldaVio/TagieFirmwareT4Response")]
        string TagieFirmwareT4();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/TagieFirmwareT4", ReplyAction = "http://tempuri.org/IBeldaVio/TagieFirmwareT4Response")]
        System.Threading.Tasks.Task<string> TagieFirmwareT4Async();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/TagieActivation", ReplyAction = "http://tempuri.org/IBeldaVio/TagieActivationResponse")]
        bool TagieActivation(string code);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBeldaVio/TagieActivation", ReplyAction = "http://tempuri.org/IBeldaVio/TagieActivationResponse")]
        System.Threading.Tasks.Task<bool> TagieActivationAsync(string code);
    }
}
