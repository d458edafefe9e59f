/*
 * Builds a two-level tour category tree: a root holds categories, and each category holds
 * subcategories. Every node has a RecId and a Remark, and the constructors start each list empty.
 */
using System.Collections.Generic;


namespace Renlator.Agency.Data
{
    public class TourCategoryResponse
    {
        public  List<CategoryResponse> CategoryResponse { get; set; }
        public TourCategoryResponse()
        {
            CategoryResponse = new List<CategoryResponse>();
        }


    }

    public class CategoryResponse
    {
        public int RecId { get; set; }

        public string Remark { get; set; }

        public List<SubCategoryResponse> SubCategoryResponse { get; set; }

        public CategoryResponse()
        {
            SubCategoryResponse = new List<SubCategoryResponse>();
        }

    }
    /// <summary>
    /// Subcategories are leaves and have no list below them.
    /// </summary>
    public class SubCategoryResponse
    {
        public int RecId { get; set; }

        public string Remark { get; set; }
    }



}
