/*
 * Sends sheep-movement requests to the livestock information web API and turns each HTTP reply
 * into a typed response with an integer Result. Each public method builds a URL or JSON body and
 * calls SendGetRequest or SendPostRequest, which add the bearer token and subscription key and
 * return the status, body and correlation id. The callers then map a 400 to 502 with the service
 * error, a 404, another failure or an exception to 500, and success to 1, or to 2 while a request
 * is pending or processing. The two list methods gather pages before setting Result to 1.
 * Exceptions are logged and returned, never rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Requests;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;

namespace RalveLia.Data.WebServices.LivestockInformation.Sheep

{
    /// <summary>
    /// Holds no fields of its own: the endpoint, subscription key and schema version are read from
    /// LiConfiguration on each call. Callers test the Result of the returned object instead of
    /// catching exceptions.
    /// </summary>
    public class LiHttpDispatcher
    {

        /// <summary>
        /// Collects the pending sheep reviews by following server-side paging, using each reply's
        /// NextBatch as the next URL until it comes back empty. Pages are appended in order. An
        /// error on any page discards the pages already fetched and returns only the failure.
        /// </summary>
        public static async Task<LiGetReviewsResponse> GetReviews(string token)
        {
            try
            {
                // The list is created first so each page can be appended with AddRange. The
                // deserialised page objects are dropped once their items are copied.
                LiGetReviewsResponse reviews = new LiGetReviewsResponse() { Reviews = new List<LiReview>() };
                // This is only the first page. Later URLs come from the service exactly as sent,
                // so they already carry their own paging parameters.
                string url = $"{LiConfiguration.ApiEndpoint}HoldingMovementForReviews/ReviewBySpecies(species='Sheep',holding='')";

                while (!ValraLin.Data.Extensions.Empty(url))
                {
                    // SendGetRequest does not throw. A transport failure comes back with
                    // HasException set and no real status code, so that case is tested first.
                    LiRequestResult result = await SendGetRequest(url, token);
                    if (result.HasException)
                    {
                        return new LiGetReviewsResponse() { Result = 500, Exception = result.Exception };
                    }
                    else
                    {
                        // A 400 body is read as an LiResponse, and its Error is passed to the
                        // caller with Result 502.
                        if (result.StatusCode == HttpStatusCode.BadRequest)
                        {
                            LiResponse Response = JsonConvert.DeserializeObject<LiResponse>(result.Content);
                            return new LiGetReviewsResponse() { Result = 502, Error = Response.Error };
                        }
                        else
                        {
                            if (result.StatusCode == HttpStatusCode.NotFound)
                            {
                                // A 404 is turned into a made-up exception so that callers see the
                                // same 500 shape as a transport failure.
                                return new LiGetReviewsResponse() { Result = 500, Exception = new System.Exception("HTTP Status 404 - Not Found") };
                            }
                            else
                            {
                                // Every other status is read as a page of reviews. If the body
                                // cannot be deserialised, or Reviews is null, the exception falls
                                // to the catch below and the method returns 500.
                                LiGetReviewsResponse response = JsonConvert.DeserializeObject<LiGetReviewsResponse>(result.Content);
                                reviews.Reviews.AddRange(response.Reviews);
                                // When NextBatch is empty, as judged by Extensions.Empty, the
                                // while condition ends the loop.
                                url = response.NextBatch;
                            }
                        }
                    }
                }

                // This line is reached only after the last page, so Result 1 marks the combined
                // list as complete.
                reviews.Result = 1;
                return reviews;
            }
            catch (System.Exception ex)
            {
                // Errors from parsing or appending land here. They are logged and returned as
                // Result 500.
                ValraLin.Data.Logs.Error.Add(ex);
                return new LiGetReviewsResponse() { Result = 500, Exception = ex };
            }
        }

        /// <summary>
        /// Reads the state of one transfer request by id, optionally with $expand=* for related
        /// data. The raw reply is logged before its status is checked, so the log keeps the body
        /// even when the call fails. Result 1 means the service has finished, whether with success,
        /// errors or warnings. Result 2 means the request is still pending or processing, and any
        /// other status gives 502.
        /// </summary>
        public static async Task<LiGetTransferResponse> GetTransfer(string token, long requestId, string communicationId, bool expand)
        {
            try
            {
                // With requestId 42 and expand true the URL ends in
                // "TransferRequests(42)?$expand=*". With expand false nothing is appended after
                // the closing bracket.
                LiRequestResult result = await SendGetRequest($"{LiConfiguration.ApiEndpoint}TransferRequests({requestId}){(expand ? "?$expand=*" : string.Empty)}", token);
                // new Guid throws if communicationId is not Guid text. The request has already
                // been sent by then, and control goes to the catch with Result 500.
                Data.Communication.Log.Add(new Guid(communicationId), 303, 1003, result.Content, result.CorrelationId, LiConfiguration.SchemaVersion);

                if (result.StatusCode == HttpStatusCode.BadRequest)
                {
                    LiResponse r = JsonConvert.DeserializeObject<LiResponse>(result.Content);
                    return new LiGetTransferResponse() { Result = 502, Error = r.Error };
                }
                else
                {
                    if (result.StatusCode == HttpStatusCode.NotFound)
                    {
                        return new LiGetTransferResponse() { Result = 500, Exception = new System.Exception($"Movement Record for Request ID {requestId} Not Found") };
                    }
                    else
                    {
                        LiGetTransferResponse r = JsonConvert.DeserializeObject<LiGetTransferResponse>(result.Content);
                        // CompletedError and CompletedWarning count as finished, just like
                        // Success. Result 1 therefore does not on its own mean the transfer
                        // succeeded, and the details stay in the deserialised response.
                        switch (r.RequestStatus)
                        {
                            case LiRequestStatus.Success:
                            case LiRequestStatus.CompletedError:
                            case LiRequestStatus.CompletedWarning:
                                r.Result = 1;
                                break;
                            case LiRequestStatus.Pending:
                            case LiRequestStatus.Processing:
                                r.Result = 2;
                                break;
                            // Any status not listed above is reported as 502, the same code used
                            // for a 400 reply.
                            default:
                                r.Result = 502;
                                break;
                        }
                        return r;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ValraLin.Data.Logs.Error.Add(ex);
                return new LiGetTransferResponse() { Result = 500, Exception = ex };
            }
        }

        /// <summary>
        /// Lists transfer requests whose requestDate lies between from and to, both ends included
        /// through ge and le. It asks for 50 at a time with OData $top and $skip. A full page of 50
        /// triggers another call at the next offset, and a shorter page ends the loop. Result 1 is
        /// set only once all pages are in.
        /// </summary>
        public static async Task<LiGetTransferListResponse> GetTransferList(string token, DateTime from, DateTime to)
        {
            try
            {
                LiGetTransferListResponse transfers = new LiGetTransferListResponse() { Transfers = new List<LiTransferResult>() };
                // 'T' and 'Z' are literal characters in this format, so the DateTime's own clock
                // value is printed with a Z appended and no time-zone conversion. Fractions are
                // cut to two digits.
                string url = $"{LiConfiguration.ApiEndpoint}TransferRequests?$top= 50&$filter=requestDate ge {from:yyyy-MM-ddTHH:mm:ss.ffZ} and requestDate le {to:yyyy-MM-ddTHH:mm:ss.ffZ}  &$expand=*&$skip=0";

                // chunk counts the pages already requested. The pre-increment in the next-URL
                // expression gives skips of 50, 100, 150 and so on.
                int chunk = 0;
                // A do-while loop sends the first request before url is ever tested.
                do
                {

                    LiRequestResult result = await SendGetRequest(url, token);
                    if (result.HasException)
                    {
                        return new LiGetTransferListResponse() { Result = 500, Exception = result.Exception };
                    }
                    else
                    {
                        if (result.StatusCode == HttpStatusCode.BadRequest)
                        {
                            LiResponse r = JsonConvert.DeserializeObject<LiResponse>(result.Content);
                            return new LiGetTransferListResponse() { Result = 502, Error = r.Error };
                        }
                        else
                        {
                            if (result.StatusCode == HttpStatusCode.NotFound)
                            {
                                return new LiGetTransferListResponse() { Result = 500, Exception = new System.Exception("HTTP Status 404 - Not Found") };
                            }
                            else
                            {
                                LiGetTransferListResponse response = JsonConvert.DeserializeObject<LiGetTransferListResponse>(result.Content);
                                transfers.Transfers.AddRange(response.Transfers);

                                // For example, 120 matching transfers arrive as pages of 50, 50
                                // and 20, and the third page ends the loop after three calls. When
                                // the total is an exact multiple of 50, one extra call returns an
                                // empty page, and that page stops the loop.
                                if (response.Transfers.Count == 50)
                                {
                                    // The whole URL is rebuilt with the same filter; only the
                                    // $skip value changes.
                                    url = $"{LiConfiguration.ApiEndpoint}TransferRequests?$top= 50&$filter=requestDate ge {from:yyyy-MM-ddTHH:mm:ss.ffZ} and requestDate le {to:yyyy-MM-ddTHH:mm:ss.ffZ}  &$expand=*&$skip={++chunk * 50}";
                                }
                                else
                                {
                                    url = string.Empty;
                                }
                            }
                        }
                    }

                } while (!ValraLin.Data.Extensions.Empty(url));

                transfers.Result = 1;
                return transfers;
            }
            catch (System.Exception ex)
            {
                ValraLin.Data.Logs.Error.Add(ex);
                return new LiGetTransferListResponse() { Result = 500, Exception = ex };
            }
        }

        /// <summary>
        /// Builds a transfer from an application and its group's tags, posts it, and logs both the
        /// outgoing JSON and the reply under the application's CommunicationId. A 2xx reply is
        /// deserialised with Result 1. A 400 gives 502 with the service error, and any other
        /// non-2xx status gives 500 with the code in the message.
        /// </summary>
        public static async Task<LiPostTransferResponse> PostTransfer(string token, LiApplication application)
        {
            try
            {
                // The group's individual tags and slaughter entries supply the tag list and the
                // batch list of the movement group below.
                TagBundle tagBundle = TagBundleFactory.Load(application.GroupId, 0, false);

                LiTransfer transfer = new LiTransfer();
                // Holding numbers are looked up in Globals.Locations by location id. If no
                // location matches, an empty string is passed to HoldingNumber.Format.
                transfer.SourceHolding = ValraLin.Data.HoldingNumber.Format(Globals.Locations.Find(item => item.LocationId == application.Transport_MovedFrom)?.HoldingNumber ?? string.Empty, '/');
                transfer.DestinationHolding = ValraLin.Data.HoldingNumber.Format(Globals.Locations.Find(item => item.LocationId == application.Transport_MovedTo)?.HoldingNumber ?? string.Empty, '/');
                // When IsOn is true the destination holding is reported as the user's holding;
                // otherwise the source holding is.
                transfer.UserHolding = application.IsOn ? transfer.DestinationHolding : transfer.SourceHolding;
                transfer.TransferDate = application.Transport_MovementDate;
                transfer.AnimalCount = application.Event_Qty;
                // GroupId serves as the tracking id, which ties the posted transfer to the same
                // group the tags were loaded from.
                transfer.TrackingId = application.GroupId;

                // All tags and batches are sent inside a single movement group.
                transfer.MovementGroups = new List<LiMovementGroup>()
                {
                    new LiMovementGroup()
                    {
                        // Each individual tag is sent by its VisualTag. Each slaughter entry
                        // becomes a batch with its Qty and its FlockMark stripped of every space,
                        // so "AB 12" is sent as "AB12".
                        Tags = tagBundle.IndividualTags.Select(item => new LiTag() { TagNumber = item.VisualTag }).ToList(),
                        Batches = tagBundle.SlaughterTags.Select(item => new LiBatch() { AnimalTotal = item.Qty, BatchNumber = item.FlockMark.Replace(" ", "") }).ToList()
                    }
                };

                // The departure and destination details depend on ApplicationType, as built by
                // CreateMovementDocument.
                transfer.MovementDocument = CreateMovementDocument(application);

                // The transfer is wrapped under Content. Null properties are omitted and dates
                // follow the format from CreateSerializeSetting. Indenting also makes the logged
                // copy easier to read.
                string postJson = JsonConvert.SerializeObject(new LiPostMovementRequest() { Content = transfer }, Formatting.Indented, CreateSerializeSetting());
                LiRequestResult result = await SendPostRequest($"{LiConfiguration.ApiEndpoint}TransferRequests", token, postJson);

                // Both log entries are written after the POST returns and before its outcome is
                // checked, so a failed call still records the request and the reply. A
                // CommunicationId that is not Guid text throws here, after the request has been
                // sent.
                Data.Communication.Log.Add(new Guid(application.CommunicationId), 303, 1001, postJson, LiConfiguration.SchemaVersion);
                Data.Communication.Log.Add(new Guid(application.CommunicationId), 303, 1002, result.Content, result.CorrelationId, LiConfiguration.SchemaVersion);

                // A transport failure reported by SendPostRequest is returned as 500 with its
                // exception.
                if (result.HasException)
                {
                    return new LiPostTransferResponse() { Result = 500, Exception = result.Exception };
                }
                else
                {
                    if (result.StatusCode == HttpStatusCode.BadRequest)
                    {
                        LiResponse r = JsonConvert.DeserializeObject<LiResponse>(result.Content);
                        return new LiPostTransferResponse() { Result = 502, Error = r.Error };
                    }
                    else if ((int)result.StatusCode < 200 || (int)result.StatusCode > 299)
                    {
                        // Any status outside 200–299 other than 400 becomes 500 with the code in
                        // the message, for example "HTTP Status 409 - Conflict".
                        return new LiPostTransferResponse() { Result = 500, Exception = new System.Exception($"HTTP Status {(int)result.StatusCode} - {result.StatusCode}") };
                    }
                    else
                    {
                        LiPostTransferResponse r = JsonConvert.DeserializeObject<LiPostTransferResponse>(result.Content);
                        r.Result = 1;
                        return r;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ValraLin.Data.Logs.Error.Add(ex);
                return new LiPostTransferResponse() { Result = 500, Exception = ex };
            }
        }

        /// <summary>
        /// Follows the same pattern as GetTransfer, but against ReviewHoldingMovementRequests. It
        /// reads the state of a posted review confirmation, logs the raw reply, and maps its status
        /// to 1, 2 or 502.
        /// </summary>
        public static async Task<LiGetConfirmationResponse> GetConfirmation(string token, long requestId, string communicationId, bool expand)
        {
            try
            {
                LiRequestResult result = await SendGetRequest($"{LiConfiguration.ApiEndpoint}ReviewHoldingMovementRequests({requestId}){(expand ? "?$expand=*" : string.Empty)}", token);
                Data.Communication.Log.Add(new Guid(communicationId), 303, 2003, result.Content, result.CorrelationId, LiConfiguration.SchemaVersion);

                if (result.StatusCode == HttpStatusCode.BadRequest)
                {
                    LiResponse r = JsonConvert.DeserializeObject<LiResponse>(result.Content);
                    return new LiGetConfirmationResponse() { Result = 502, Error = r.Error };
                }
                else
                {
                    if (result.StatusCode == HttpStatusCode.NotFound)
                    {
                        return new LiGetConfirmationResponse() { Result = 500, Exception = new System.Exception($"Movement Record for Request ID {requestId} Not Found") };
                    }
                    else
                    {
                        LiGetConfirmationResponse r = JsonConvert.DeserializeObject<LiGetConfirmationResponse>(result.Content);
                        // As with transfers, finished-with-errors and finished-with-warnings both
                        // give Result 1.
                        switch (r.RequestStatus)
                        {
                            case LiRequestStatus.Success:
                            case LiRequestStatus.CompletedError:
                            case LiRequestStatus.CompletedWarning:
                                r.Result = 1;
                                break;
                            case LiRequestStatus.Pending:
                            case LiRequestStatus.Processing:
                                r.Result = 2;
                                break;
                            default:
                                r.Result = 502;
                                break;
                        }
                        return r;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ValraLin.Data.Logs.Error.Add(ex);
                return new LiGetConfirmationResponse() { Result = 500, Exception = ex };
            }
        }

        /// <summary>
        /// Accepts or rejects one movement review by posting a confirmation for its RequestId. The
        /// confirmation names the holding on the opposite side of the movement from the user.
        /// communicationId serves both as the tracking id sent to the service and as the log key.
        /// </summary>
        public static async Task<LiPostConfirmationResponse> PostConfirmation(string token, LiReview review, string communicationId, bool accepted)
        {
            try
            {
                LiConfirmation confirmation = new LiConfirmation();
                // If the user holds the destination, the source holding is sent. In every other
                // case the destination is sent, including a user holding that matches neither
                // side.
                if (review.UserHolding == review.DestinationHolding)
                {
                    confirmation.Holding = review.SourceHolding;
                }
                else
                {
                    confirmation.Holding = review.DestinationHolding;
                }
                confirmation.TrackingId = communicationId;
                confirmation.ReviewMovement = new LiConfirmationReview() { RequestId = review.RequestId, IsAccepted = accepted };
                // Only an acceptance for a movement on sets AnimalTotal and ArrivalDate. Otherwise
                // those fields stay unset, and null properties are left out of the JSON by the
                // serializer settings.
                if (accepted)
                {
                    if (review.IsMovementOn)
                    {
                        confirmation.ReviewMovement.AnimalTotal = review.AnimalTotal;
                        confirmation.ReviewMovement.ArrivalDate = review.MovementDate;
                    }
                    // Empty tag or batch lists are not assigned, so the matching Accepted or
                    // Rejected property keeps its default. A null Tags or Batches list makes Any
                    // throw, which the catch returns as 500.
                    if (review.Tags.Any())
                    {
                        confirmation.ReviewMovement.AcceptedTags = review.Tags;
                    }
                    if (review.Batches.Any())
                    {
                        confirmation.ReviewMovement.AcceptedBatches = review.Batches;
                    }
                }
                else
                {
                    if (review.Tags.Any())
                    {
                        confirmation.ReviewMovement.RejectedTags = review.Tags;
                    }
                    if (review.Batches.Any())
                    {
                        confirmation.ReviewMovement.RejectedBatches = review.Batches;
                    }
                }

                string postJson = JsonConvert.SerializeObject(new LiPostConfirmationRequest() { Content = confirmation }, Formatting.Indented, CreateSerializeSetting());
                LiRequestResult result = await SendPostRequest($"{LiConfiguration.ApiEndpoint}ReviewHoldingMovementRequests", token, postJson);

                // As in PostTransfer, the log is written after the post and before the outcome is
                // checked.
                Data.Communication.Log.Add(new Guid(communicationId), 303, 2001, postJson, LiConfiguration.SchemaVersion);
                Data.Communication.Log.Add(new Guid(communicationId), 303, 2002, result.Content, result.CorrelationId, LiConfiguration.SchemaVersion);

                if (result.HasException)
                {
                    return new LiPostConfirmationResponse() { Result = 500, Exception = result.Exception };
                }
                else
                {
                    if (result.StatusCode == HttpStatusCode.BadRequest)
                    {
                        LiResponse r = JsonConvert.DeserializeObject<LiResponse>(result.Content);
                        return new LiPostConfirmationResponse() { Result = 502, Error = r.Error };
                    }
                    else if ((int)result.StatusCode < 200 || (int)result.StatusCode > 299)
                    {
                        return new LiPostConfirmationResponse() { Result = 500, Exception = new System.Exception($"HTTP Status {(int)result.StatusCode} - {result.StatusCode}") };
                    }
                    else
                    {
                        LiPostConfirmationResponse r = JsonConvert.DeserializeObject<LiPostConfirmationResponse>(result.Content);
                        r.Result = 1;
                        return r;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ValraLin.Data.Logs.Error.Add(ex);
                return new LiPostConfirmationResponse() { Result = 500, Exception = ex };
            }
        }

        /// <summary>
        /// Reads the state of an undo request by id, logs the raw reply, and maps its status as
        /// GetTransfer does. No $expand option is offered here.
        /// </summary>
        public static async Task<LiGetUndoResponse> GetUndo(string token, long requestId, string communicationId)
        {
            try
            {
                LiRequestResult result = await SendGetRequest($"{LiConfiguration.ApiEndpoint}UndoRequests({requestId})", token);
                Data.Communication.Log.Add(new Guid(communicationId), 303, 4003, result.Content, result.CorrelationId, LiConfiguration.SchemaVersion);

                if (result.StatusCode == HttpStatusCode.BadRequest)
                {
                    LiResponse r = JsonConvert.DeserializeObject<LiResponse>(result.Content);
                    return new LiGetUndoResponse() { Result = 502, Error = r.Error };
                }
                else
                {
                    if (result.StatusCode == HttpStatusCode.NotFound)
                    {
                        return new LiGetUndoResponse() { Result = 500, Exception = new System.Exception($"Movement Record for Request ID {requestId} Not Found") };
                    }
                    else
                    {
                        LiGetUndoResponse r = JsonConvert.DeserializeObject<LiGetUndoResponse>(result.Content);
                        switch (r.RequestStatus)
                        {
                            case LiRequestStatus.Success:
                            case LiRequestStatus.CompletedError:
                            case LiRequestStatus.CompletedWarning:
                                r.Result = 1;
                                break;
                            case LiRequestStatus.Pending:
                            case LiRequestStatus.Processing:
                                r.Result = 2;
                                break;
                            default:
                                r.Result = 502;
                                break;
                        }
                        return r;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ValraLin.Data.Logs.Error.Add(ex);
                return new LiGetUndoResponse() { Result = 500, Exception = ex };
            }
        }

        /// <summary>
        /// Asks the service to undo an earlier request identified by requestId; the body carries
        /// only that id. The request and reply are then logged, and the status is mapped as in the
        /// other POST methods.
        /// </summary>
        public static async Task<LiPostUndoResponse> PostUndo(string token, long requestId, string communicationId)
        {
            try
            {
                LiPostUndoRequest request = new LiPostUndoRequest() { Content = new LiUndo() { RequestId = requestId } };

                string url = $"{LiConfiguration.ApiEndpoint}UndoRequests";
                string postJson = JsonConvert.SerializeObject(request, Formatting.Indented, CreateSerializeSetting());
                LiRequestResult result = await SendPostRequest(url, token, postJson);

                Data.Communication.Log.Add(new Guid(communicationId), 303, 4001, postJson, LiConfiguration.SchemaVersion);
                Data.Communication.Log.Add(new Guid(communicationId), 303, 4002, result.Content, result.CorrelationId, LiConfiguration.SchemaVersion);

                if (result.HasException)
                {
                    return new LiPostUndoResponse() { Result = 500, Exception = result.Exception };
                }
                else
                {
                    if (result.StatusCode == HttpStatusCode.BadRequest)
                    {
                        LiResponse r = JsonConvert.DeserializeObject<LiResponse>(result.Content);
                        return new LiPostUndoResponse() { Result = 502, Error = r.Error };
                    }
                    else if ((int)result.StatusCode < 200 || (int)result.StatusCode > 299)
                    {
                        return new LiPostUndoResponse() { Result = 500, Exception = new System.Exception($"HTTP Status {(int)result.StatusCode} - {result.StatusCode}") };
                    }
                    else
                    {
                        LiPostUndoResponse r = JsonConvert.DeserializeObject<LiPostUndoResponse>(result.Content);
                        r.Result = 1;
                        return r;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ValraLin.Data.Logs.Error.Add(ex);
                return new LiPostUndoResponse() { Result = 500, Exception = ex };
            }
        }

        /// <summary>
        /// Fills the departure and destination parts of the movement document according to
        /// ApplicationType. Types 2, 3, 1001 and 1002 get both parts, with arrival at
        /// Transport_MovementDate and departure at Transport_TransitDate. Type 1001 marks the
        /// destination holding type as COLLECTION, and 1002 marks the departure holding type
        /// instead. Any other type gets only a departure part, dated Transport_MovementDate.
        /// </summary>
        private static LiMovementDocument CreateMovementDocument(LiApplication application)
        {
            LiMovementDocument document = new LiMovementDocument();

            // Types 2 and 3 build identical details.
            if (application.ApplicationType == 2)
            {
                // The same Event_Qty is used for the animals departed and the animals received, so
                // both parts always report equal totals.
                document.DestinationDetail = new LiDestinationDetail() { TotalAnimalsReceived = application.Event_Qty, ArrivalDateTime = application.Transport_MovementDate };
                document.DepartureDetail = new LiDepartureDetail() { AnimalTotal = application.Event_Qty, DepartureDateTime = application.Transport_TransitDate };
            }
            else
            {
                if (application.ApplicationType == 3)
                {
                    document.DestinationDetail = new LiDestinationDetail() { TotalAnimalsReceived = application.Event_Qty, ArrivalDateTime = application.Transport_MovementDate };
                    document.DepartureDetail = new LiDepartureDetail() { AnimalTotal = application.Event_Qty, DepartureDateTime = application.Transport_TransitDate };
                }
                else
                {
                    if (application.ApplicationType == 1001)
                    {
                        document.DestinationDetail = new LiDestinationDetail() { DestinationHoldingType = "COLLECTION", TotalAnimalsReceived = application.Event_Qty, ArrivalDateTime = application.Transport_MovementDate };
                        document.DepartureDetail = new LiDepartureDetail() { AnimalTotal = application.Event_Qty, DepartureDateTime = application.Transport_TransitDate };
                    }
                    else
                    {
                        if (application.ApplicationType == 1002)
                        {
                            document.DestinationDetail = new LiDestinationDetail() { TotalAnimalsReceived = application.Event_Qty, ArrivalDateTime = application.Transport_MovementDate };
                            document.DepartureDetail = new LiDepartureDetail() { DepartureHoldingType = "COLLECTION", AnimalTotal = application.Event_Qty, DepartureDateTime = application.Transport_TransitDate };
                        }
                        else
                        {
                            // Every other ApplicationType falls through to here, unknown values
                            // included. DestinationDetail stays unset and is omitted from the JSON
                            // if it is null.
                            document.DepartureDetail = new LiDepartureDetail() { AnimalTotal = application.Event_Qty, DepartureDateTime = application.Transport_MovementDate };
                        }
                    }
                }
            }

            return document;
        }

        /// <summary>
        /// Sends an authenticated GET and returns the status, body text and correlation id without
        /// judging the status; callers decide what each code means. SendAsync does not throw on
        /// non-2xx replies. Only failures to send or read reach the catch, which logs the error and
        /// returns a result carrying just the exception.
        /// </summary>
        private static async Task<LiRequestResult> SendGetRequest(string url, string token)
        {
            try
            {
                HttpClient client = new HttpClient();

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, url);
                // Each call carries the caller's bearer token and the configured Azure API
                // Management subscription key header.
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                request.Headers.Add("Ocp-Apim-Subscription-Key", new string[] { LiConfiguration.ApiSubscriptionKey });
                // JSON is requested so that callers can pass the body straight to JsonConvert.
                request.Headers.Add("Accept", "application/json");

                HttpResponseMessage response = await client.SendAsync(request);
                // The body is read whatever the status, so the error JSON of a 400 is available to
                // callers.
                string content = await response.Content.ReadAsStringAsync();

                return new LiRequestResult() { StatusCode = response.StatusCode, Content = content, CorrelationId = GetCorrelationId(response) };
            }
            catch (System.Exception ex)
            {
                ValraLin.Data.Logs.Error.Add(ex);
                return new LiRequestResult() { Exception = ex };
            }
        }

        /// <summary>
        /// Works like SendGetRequest, but posts jsonContent as a UTF-8 application/json body and
        /// sends no Accept header.
        /// </summary>
        private static async Task<LiRequestResult> SendPostRequest(string url, string token, string jsonContent)
        {
            try
            {
                HttpClient client = new HttpClient();

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url);
                request.Headers.Clear();
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                request.Headers.Add("Ocp-Apim-Subscription-Key", new string[] { LiConfiguration.ApiSubscriptionKey });
                // StringContent sets Content-Type on the content headers, not the request headers,
                // so the Clear above does not affect it.
                request.Content = new StringContent(jsonContent, Encoding.UTF8, "application/json");

                HttpResponseMessage response = await client.SendAsync(request);
                string content = await response.Content.ReadAsStringAsync();

                return new LiRequestResult() { StatusCode = response.StatusCode, Content = content, CorrelationId = GetCorrelationId(response) };
            }
            catch (System.Exception ex)
            {
                ValraLin.Data.Logs.Error.Add(ex);
                return new LiRequestResult() { Exception = ex };
            }
        }

        /// <summary>
        /// These are the settings for every outgoing body. Null properties are skipped, so unset
        /// optional fields never reach the service. DateTimeZoneHandling.Local converts UTC values
        /// to local time before the pattern is applied, so dates are written with milliseconds and
        /// the machine's UTC offset.
        /// </summary>
        private static JsonSerializerSettings CreateSerializeSetting()
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.DateFormatString = "yyyy-MM-ddTHH:mm:ss.fffzzzz";
            settings.DateTimeZoneHandling = DateTimeZoneHandling.Local;
            return settings;
        }

        /// <summary>
        /// Returns the first X-Correlation-ID header value, or an empty string when the header is
        /// absent, so the logged id for a received reply is not null.
        /// </summary>
        private static string GetCorrelationId(HttpResponseMessage response)
        {
            if (response.Headers.TryGetValues("X-Correlation-ID", out IEnumerable<string> value))
            {
                return value.First();
            }
            return string.Empty;
        }

    }
}
