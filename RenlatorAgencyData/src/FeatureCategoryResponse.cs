/*
 * Holds a named category of features and turns the feature names into one comma-separated string.
 * Each feature has an id, a name and a surcharge flag.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class FeatureCategoryResponse
    {        
        /// <summary>
        /// Features starts as an empty list, so ToString can run ForEach on a new object without a
        /// null check.
        /// </summary>
        public FeatureCategoryResponse()
        {
            Features = new List<FeatureResponse>();
        }

        public string Name { get; set; }
        public List<FeatureResponse> Features { get; set; }        

        public override string ToString()
        {
            string features = string.Empty;

            Features.ForEach(x =>
            {
                features += x.Name + ", ";
            });

            // Cuts off the trailing ", " that the loop leaves. For names A and B the loop builds
            // "A, B, " and cutting at the last comma gives "A, B". With no features the string is
            // empty, LastIndexOf returns -1 and nothing is cut.
            int lastComma = features.LastIndexOf(",");
            if (lastComma >= 0)
                features = features.Substring(0, lastComma);

            return features;
        }
    }

    public class FeatureResponse
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsSurcharge { get; set; }
    }
}
