/*
 * Defines an Entity Framework Core context over PostgreSQL for products and their categories, plus
 * a form view model for products. The view model's name is also checked remotely by an action on
 * the Home controller before submit.
 */
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Web.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GridValidationSampleRazor.Models
{
    public class Northwind : DbContext
    {
        public DbSet<Product> Products { get; set; }
        public DbSet<Category> Categories { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            // The connection string comes from the "Northwind" entry in the application's config
            // file, and is read again each time a context is configured.
            options.UseNpgsql(ConfigurationManager.ConnectionStrings["Northwind"].ConnectionString);
        }
    }

    public class Product
    {
        public int ProductID { get; set; }
        [Required]
        public string ProductName { get; set; }
        public decimal? UnitPrice { get; set; }
        /// <summary>
        /// The nullable CategoryID paired with the Category navigation lets EF Core treat a
        /// product's category as optional.
        /// </summary>
        public int? CategoryID { get; set; }
        public bool Discontinued { get; set; }
        public Category Category { get; set; }
    }

    public class Category
    {
        public int CategoryID { get; set; }
        public string CategoryName { get; set; }
    }

    public class ProductsViewModel
    {
        public int ProductID { get; set; }
        /// <summary>
        /// Remote validation sends ProductName together with ProductID to IsProductUnique, so the
        /// action can tell which product is being edited.
        /// </summary>
        [Required]
        [Remote("IsProductUnique", "Home", AdditionalFields = "ProductID", ErrorMessage = "This name is taken.")]
        public string ProductName { get; set; }
        public decimal? UnitPrice { get; set; }
        public string CategoryID { get; set; }
        public bool Discontinued { get; set; }
    }
}
