/*
 * Checks small rules on data types: the log validator, price rounding by round type, the forecast
 * percentage and the payment cryptor's round trip.
 */
using System.Linq;
using Renlator.Agency.Data;
using Renlator.Agency.Data.Validations;
using Xunit;

namespace Renlator.Agency.Tests
{
    public class DataTests
    {
        [Fact]
        public void AgencyLogValidatorAcceptsATableNameAndRejectsAnEmptyOne()
        {
            var validator = new AgencyLogValidator();
            Assert.True(validator.Validate(new AgencyLog { TableName = "Reservation" }).IsValid);

            var result = validator.Validate(new AgencyLog { TableName = "" });
            Assert.False(result.IsValid);
            Assert.Contains("Tablo adı boş olamaz", result.Errors.Select(e => e.ErrorMessage));
        }

        /// <summary>
        /// Round turns 12.5 into 13, so halves go away from zero rather than to the even neighbour.
        /// </summary>
        [Theory]
        [InlineData(RoundTypeInfo.Ceiling, 110.2, 111)]
        [InlineData(RoundTypeInfo.Floor, 110.8, 110)]
        [InlineData(RoundTypeInfo.Round, 12.5, 13)]
        [InlineData(RoundTypeInfo.NotRound, 12.5, 12.5)]
        public void PricesAreRoundedByTheContractsRoundType(RoundTypeInfo round, double price, double expected)
        {
            // Price keeps the raw RoomPrice while OrgPrice applies the round type.
            var hotelPrice = new BgHotelPrice { RoundType = (byte)round, RoomPrice = price };
            Assert.Equal(expected, hotelPrice.OrgPrice);
            Assert.Equal(price, hotelPrice.Price);

            var priceList = new PriceList { RoundType = (byte)round, OrgPrice = price };
            Assert.Equal(expected, priceList.OrgPrice);
        }

        /// <summary>
        /// In binary 1.1 * 100 is a hair above 110 and 1.15 * 100 a hair below 115, so a plain
        /// Ceiling would give 111 and Floor 114; both are expected to stay on the whole number.
        /// </summary>
        [Theory]
        [InlineData(RoundTypeInfo.Ceiling, 1.1, 110)]
        [InlineData(RoundTypeInfo.Floor, 1.15, 115)]
        public void AWholePriceIsNotMovedAStepByABinaryRemainder(RoundTypeInfo round, double multiplier, double expected)
        {
            var hotelPrice = new BgHotelPrice { RoundType = (byte)round, Multiplier = multiplier, BasicRoomPrice = 100 };
            Assert.Equal(expected, hotelPrice.OrgPrice);

            // PriceList applies the same guard to OrgPrice, ContractPrice and SpoPrice.
            var priceList = new PriceList { RoundType = (byte)round, OrgPrice = multiplier * 100, ContractPrice = multiplier * 200, SpoPrice = multiplier * 100 };
            Assert.Equal(expected, priceList.OrgPrice);
            Assert.Equal(expected * 2, priceList.ContractPrice);
            Assert.Equal(expected, priceList.SpoPrice);
        }

        [Fact]
        public void ForecastPercentageRoundsTheSeatShare()
        {
            // 7 of 9 seats is 77.78 percent, rounded to 78.
            Assert.Equal(78m, new VehicleForeCastReport { Seat = 7, Capacity = 9 }.Percentage);
        }

        [Fact]
        public void PaymentCryptorDecryptsWhatItEncrypted()
        {
            var cryptor = new PaymentCryptor();
            var secret = cryptor.Cryptor("4111 1111 1111 1111;12/29");
            // The ciphertext must differ from the input and still decrypt back to it.
            Assert.NotEqual("4111 1111 1111 1111;12/29", secret);
            Assert.Equal("4111 1111 1111 1111;12/29", cryptor.Decryptor(secret));
        }
    }
}
