/*
 * Serves a product grid page and the JSON actions behind it. Index puts the category list in
 * ViewBag. Select, Update, Insert and Delete each return the whole product list as built by
 * GetProducts, so the grid reloads fresh rows after every change. IsProductUnique answers GET
 * requests with true when the submitted name is free. Each action opens and disposes its own
 * Northwind context, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using GridValidationSampleRazor.Models;
using Telerik.Web.Mvc.UI.Fluent;
using Telerik.Web.Mvc;

namespace GridValidationSampleRazor.Controllers
{
    public class HomeController : Controller
    {
        [HttpGet]
        public JsonResult IsProductUnique(ProductsViewModel viewModel)
        {
            // Every uniqueness check waits half a second before querying.
            System.Threading.Thread.Sleep(500);
            using (var dc = new Northwind())
            {
                int count;
                // A ProductID of 0 is a row not yet saved, so any product with that name is a
                // clash; otherwise the product's own row is excluded, so resaving product 5 under
                // its current name counts zero matches and returns true.
                if (viewModel.ProductID == 0)
                {
                    count = dc.Products
                        .Where(p => p.ProductName == viewModel.ProductName)
                        .Count();
                    return Json(count == 0, JsonRequestBehavior.AllowGet);
                }

                count = dc.Products
                    .Where(p => p.ProductName == viewModel.ProductName && p.ProductID != viewModel.ProductID)
                    .Count();

                return Json(count == 0, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult Index()
        {
            ViewBag.Categories = GetCategories();
            return View();
        }

        [GridAction]
        public JsonResult Select()
        {
            return Json(GetProducts());
        }

        [GridAction]
        [HttpPost]
        public JsonResult Update(int id)
        {
            using (var dc = new Northwind())
            {
                // First throws when no product has this id.
                var product = dc.Products.First(p => p.ProductID == id);
                // Posted values are bound onto the tracked entity, and changes are saved only if
                // binding succeeds; the list is returned either way.
                if (TryUpdateModel(product))
                {
                    dc.SaveChanges();
                }
            }
            return Json(GetProducts());
        }

        [GridAction]
        [HttpPost]
        public JsonResult Insert()
        {
            var product = new Product();
            if (TryUpdateModel(product))
            {
                using (var dc = new Northwind())
                {
                    dc.Products.Add(product);
                    dc.SaveChanges();
                }
            }
            return Json(GetProducts());
        }

        [HttpPost]
        [GridAction]
        public JsonResult Delete(int id)
        {
            using (var dc = new Northwind())
            {
                var product = dc.Products.First(p => p.ProductID == id);
                dc.Products.Remove(product);
                dc.SaveChanges();
            }
            return Json(GetProducts());
        }

        public IEnumerable<ProductsViewModel> GetProducts()
        {
            using (var dc = new Northwind())
            {
                // ToList runs the query before the context is disposed; CategoryID receives the
                // category's name, not its key.
                return dc.Products
                    .Select(p => new ProductsViewModel {
                        ProductID = p.ProductID,
                        ProductName = p.ProductName,
                        UnitPrice = p.UnitPrice,
                        CategoryID = p.Category.CategoryName,
                        Discontinued = p.Discontinued
                    })
                    .ToList();
            }
        }

        public IEnumerable<Category> GetCategories()
        {
            var dc = new Northwind();
            return dc.Categories.ToList();
        }

    }
}
