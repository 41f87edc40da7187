using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace UploadData
{
    /// <summary>
    /// The service's answer to ValidateCustomer. An empty response, as RestClient returns for a
    /// reply without a body, gives a Result that is not valid.
    /// </summary>
    public class ValidateResponse
    {
        public ResultClass Result { get; }

        public ValidateResponse(string response)
        {
            Result = new ResultClass();
            if (!string.IsNullOrEmpty(response))
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                Dictionary<string, object> reply = serializer.Deserialize<Dictionary<string, object>>(response);
                Result = serializer.ConvertToType<ResultClass>(reply["Result"]);
            }
        }
    }
}
