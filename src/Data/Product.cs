/*
 * Describes a shop product. DataAnnotations attributes supply display names and validation rules
 * to any validator that reads them. Only Name, Brand, Price and Inventory are marked Required, and
 * ranges bound Price, Weight, Inventory, CustomerRating and ViewCount. CategoryId holds the key of
 * a Category, and CategoryNavigation can hold that Category object itself.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Faker2.Data
{
    public class Product
    {
        public int Id { get; set; }

        [Display(Name = "نام محصول")]
        [Required(ErrorMessage = "نام محصول الزامی است")]
        public string Name { get; set; }

        [Display(Name = "برند")]
        [Required(ErrorMessage = "برند الزامی است")]
        public string Brand { get; set; }

        /// <summary>
        /// Price is a non-nullable decimal, so an unset value is 0. The range starts at 0 and
        /// accepts it.
        /// </summary>
        [Display(Name = "قیمت")]
        [Required(ErrorMessage = "قیمت الزامی است")]
        [Range(0, double.MaxValue, ErrorMessage = "قیمت باید بیشتر از صفر باشد")]
        public decimal Price { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        [Display(Name = "ویژگی ها")]
        public string Features { get; set; }

        [Display(Name = "ابعاد")]
        public string Dimensions { get; set; }

        [Display(Name = "وزن")]
        [Range(0, double.MaxValue, ErrorMessage = "وزن باید بیشتر از صفر باشد")]
        public decimal Weight { get; set; }

        [Display(Name = "تصاویر")]
        public string Images { get; set; }

        [Display(Name = "موجودی")]
        [Required(ErrorMessage = "موجودی الزامی است")]
        [Range(0, int.MaxValue, ErrorMessage = "موجودی باید بیشتر از صفر باشد")]
        public int Inventory { get; set; }

        [Display(Name = "کشور سازنده")]
        public string CountryOfOrigin { get; set; }

        [Display(Name = "واحد فروش")]
        public string UnitOfSale { get; set; }

        [Display(Name = "تاریخ انقضا")]
        public DateTime? ExpirationDate { get; set; }

        [Display(Name = "شرایط بازگشت")]
        public string ReturnPolicy { get; set; }

        [Display(Name = "نحوه ارسال")]
        public string ShippingMethod { get; set; }

        [Display(Name = "توضیحات فنی")]
        public string TechnicalSpecifications { get; set; }

        /// <summary>
        /// Both bounds are inclusive, so 0, 4.5 and 5 pass, while 5.1 fails.
        /// </summary>
        [Display(Name = "امتیاز مشتری")]
        [Range(0.0, 5.0, ErrorMessage = "امتیاز باید بین صفر و پنج باشد")]
        public decimal CustomerRating { get; set; }

        [Display(Name = "تعداد بازدید")]
        [Range(0, int.MaxValue, ErrorMessage = "تعداد بازدید باید بیشتر از صفر بازدید می‌باشد.")]
        public int ViewCount { get; set; }

        [Display(Name = "شناسه گروه کالا")]
        public int CategoryId { get; set; }

        /// <summary>
        /// P1 sets only CategoryId, so this stays null for its sample products.
        /// </summary>
        [Display(Name = "گروه کالا")]
        public virtual Category CategoryNavigation { get; set; }
    }
}
