/*
 * Checks how ValidateResponse reads the service's ValidateCustomer reply and what Database.Test
 * returns for good and bad passwords.
 */
using Xunit;

namespace UploadData.Tests
{
    /// <summary>
    /// The customer code is checked at the service, then the database connection.
    /// </summary>
    public class ValidateTests
    {
        [Theory]
        [InlineData("DEMO-1001", true, "", 1001)]
        [InlineData("", false, "No customer code was given.", 0)]
        public void ServiceChecksTheCustomerCode(string code, bool valid, string error, int customerId)
        {
            ConfigItem config = Site.Config("Validate");
            config.CustomerCode = code;

            // No payload is posted; the customer code under test travels in the client's config.
            ValidateResponse response = new ValidateResponse(new RestClient(config).MakeApiRequest("ValidateCustomer", null));

            Assert.Equal(valid, response.Result.IsValid);
            Assert.Equal(error, response.Result.Error);
            Assert.Equal(customerId, response.Result.CustomerId);
        }

        [Fact]
        public void EmptyResponseIsNotValid()
        {
            // An empty reply skips deserialization, leaving Result as the newly constructed
            // object.
            Assert.False(new ValidateResponse("").Result.IsValid);
        }

        [Theory]
        [InlineData("uploaddata", "")]
        [InlineData("wrong", "password authentication failed")]
        public void DatabaseTestReportsTheConnection(string password, string error)
        {
            ConfigItem config = Site.Config("Validate");
            config.Password = password;

            string result = new Database(config).Test();

            // Contains passes for any result when error is empty, so the next line checks that
            // success gives an empty text and failure a non-empty one.
            Assert.Contains(error, result);
            Assert.Equal(error == "", result == "");
        }
    }
}
