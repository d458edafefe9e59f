/*
 * Turns text into Base64 ciphertext and back with the platform's default symmetric algorithm, and
 * also defines two plain row types. PaymentCryptor holds key and IV strings set in its
 * constructor. Cryptor encodes text as UTF-8, encrypts it and Base64-encodes the result, and
 * Decryptor undoes these steps in reverse. Text only comes back when both calls use the same
 * RgbKey and RgbIV.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Renlator.Agency.Data
{
    public class PaymentCryptor
    {
        public string RgbKey { get; set; }
        public string RgbIV { get; set; }
        public PaymentCryptor()
        {
            this.RgbKey = "KEY_PLACEHOLDER1";
            this.RgbIV = "IV_PLACEHOLDER01";
        }
        public string Cryptor(string ClearText)
        {
            // Defaults are restored only when both values are null, so a single null value passes
            // on to GetBytes below.
            if (this.RgbKey == null && this.RgbIV == null)
            {
                this.RgbKey = "KEY_PLACEHOLDER1";
                this.RgbIV = "IV_PLACEHOLDER01";
            }
            byte[] toEncryptedArray = System.Text.Encoding.UTF8.GetBytes(ClearText);
            SymmetricAlgorithm encoding = SymmetricAlgorithm.Create();
            MemoryStream firstMem = new MemoryStream();
            // ASCII gives one byte per character and turns any non-ASCII character into a question
            // mark, and the algorithm must accept the resulting lengths for key and IV.
            byte[] ivs = System.Text.Encoding.ASCII.GetBytes(this.RgbKey);
            byte[] iVs = System.Text.Encoding.ASCII.GetBytes(this.RgbIV);
            // The RgbIV bytes go in as the key argument and the RgbKey bytes as the IV, and
            // Decryptor passes them the same way, so the two still match.
            System.Security.Cryptography.CryptoStream cSrs = new CryptoStream(firstMem,
               encoding.CreateEncryptor(iVs, ivs),
               System.Security.Cryptography.CryptoStreamMode.Write);
            cSrs.Write(toEncryptedArray, 0, toEncryptedArray.Length);
            // Close flushes the final padded block into firstMem, so reading firstMem before this
            // would miss the last block.
            cSrs.Close();
            return Convert.ToBase64String(firstMem.ToArray());
        }
        public string Decryptor(string EncryptedText)
        {
            if (this.RgbKey == null && this.RgbIV == null)
            {
                this.RgbKey = "KEY_PLACEHOLDER1";
                this.RgbIV = "IV_PLACEHOLDER01";
            }
            // Text that is not Base64 throws FormatException here, and ciphertext made with other
            // key values fails or gives different bytes when the stream closes.
            byte[] toEncryptedText = Convert.FromBase64String(EncryptedText);
            MemoryStream firstMem = new MemoryStream();
            SymmetricAlgorithm encoding = SymmetricAlgorithm.Create();
            byte[] ivs = System.Text.Encoding.ASCII.GetBytes(this.RgbKey);
            byte[] iVs = System.Text.Encoding.ASCII.GetBytes(this.RgbIV);
            CryptoStream cSrs = new CryptoStream(firstMem,
                                  encoding.CreateDecryptor(iVs, ivs),
                                  CryptoStreamMode.Write);
            cSrs.Write(toEncryptedText, 0, toEncryptedText.Length);
            cSrs.Close();
            // Bytes are read back as UTF-8, matching the encoding Cryptor used on the way in.
            return System.Text.Encoding.UTF8.GetString(firstMem.ToArray());
        }
    }

    public class ContractsListInfo
    {
        public string Type { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public string Season { get; set; }
        public string ContrackRemark { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        public string HotelRoomType { get; set; }
        public string CurrencyCode { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string AccomodationType { get; set; }
        public double BasicRoomPrice { get; set; }
        public string Board { get; set; }
    }

    public class TextFlight
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Age is a non-nullable Byte holding 0 to 255, while the arrival and departure times are
        /// strings kept beside DateTime dates.
        /// </summary>
        public Byte Age { get; set; }
        public string Voucher { get; set; }
        public string ArrFlight { get; set; }
        public string ArrFrom { get; set; }
        public string ArrTo { get; set; }
        public DateTime ArrDate { get; set; }
        public string ArrTime { get; set; }
        public string DepFlight { get; set; }
        public string DepFrom { get; set; }
        public string DepTo { get; set; }
        public DateTime DepDate { get; set; }
        public string DepTime { get; set; }
        public string Operator { get; set; }

    }
}
