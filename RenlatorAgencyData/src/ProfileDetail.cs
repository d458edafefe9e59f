/*
 * Pairs a ProfileDetailType with its string value.
 */
using System;
using Renlator.Agency.Data.DTO;

namespace Renlator.Agency.Data
{
    public class ProfileDetail
    {
        public ProfileDetailType Type { get; set; }
        public String Value { get; set; }
    }
}
