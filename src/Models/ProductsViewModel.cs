using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace GridValidationSampleRazor.Models
{
    public class ProductsViewModel
    {
        public int ProductID { get; set; }
        [Required]
        [Remote("IsProductUnique", "Home", AdditionalFields = "ProductID", ErrorMessage = "This product name is taken.")]
        public string ProductName { get; set; }
        public decimal? UnitPrice { get; set; }
        public string CategoryID { get; set; }
        public bool Discontinued { get; set; }
    }
}
