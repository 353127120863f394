/*
 * Groups products under a name and description. Products can hold the Product objects that belong
 * here, matching their CategoryId and CategoryNavigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Faker2.Data
{
    public class Category
    {
        public int Id { get; set; }

        [Display(Name = "نام دسته بندی")]
        public string Name { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        [Display(Name = "کالاهای مرتبط")]
        public virtual ICollection<Product> Products { get; set; }
    }
}
