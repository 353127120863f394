/*
 * Shows a table of sample products at /P1. OnInitialized calls MakeData, which replaces the
 * products list with seven hard-coded Product objects. BuildRenderTree then writes one row per
 * product, with its id, name, brand and price, followed by a fixed cell of three buttons. Nothing
 * else in this component changes the list, so after the first render the rows stay the same.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Faker2.Data;

namespace Faker2.Pages
{
    [Route("/P1")]
    public class P1 : ComponentBase
    {
	/// <summary>
	/// This public field is filled by MakeData. It must be non-null before the first render,
	/// because the foreach in BuildRenderTree throws a NullReferenceException on null.
	/// OnInitialized runs before that first render, which keeps this true.
	/// </summary>
	public List<Product> products;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<header class=\"flex items-center justify-between mb-4\">\r\n    <h1 class=\"text-3xl font-bold\">Product List</h1>\r\n    <a href=\"/product/create\">\r\n        <button class=\"btn btn-primary\">افزودن محصول جدید</button>\r\n    </a>\r\n</header>\r\n\r\n");
            builder.OpenElement(1, "table");
            builder.AddAttribute(2, "class", "table");
            builder.AddMarkupContent(3, "<thead>\r\n        <tr>\r\n            <th>ID</th>\r\n            <th>نام محصول</th>\r\n            <th>برند</th>\r\n            <th>قیمت</th>\r\n            <th>عملیات</th>\r\n        </tr>\r\n    </thead>");
            builder.OpenElement(4, "tbody");
            // An empty list renders only the header row and an empty body. Rows appear in list
            // order, so the sample products show with ids 1 to 7 from top to bottom.
            foreach (var product in products)
            {
                builder.OpenElement(5, "tr");
                builder.OpenElement(6, "td");
                builder.AddContent(7, product.Id);
                builder.CloseElement();
                builder.OpenElement(8, "td");
                builder.AddContent(9, product.Name);
                builder.CloseElement();
                builder.OpenElement(10, "td");
                builder.AddContent(11, product.Brand);
                builder.CloseElement();
                builder.OpenElement(12, "td");
                // The "C" format uses the current culture's currency symbol and decimal places.
                // Under en-US, for example, 500m becomes $500.00, while other cultures give
                // different symbols and digit grouping.
                builder.AddContent(13, product.Price.ToString("C"));
                builder.CloseElement();
                builder.AddMarkupContent(14, "<td>\r\n                    <button class=\"btn btn-info\">اطلاعات بیشتر</button>\r\n                    <button class=\"btn btn-warning\">ویرایش</button>\r\n                    <button class=\"btn btn-danger\">حذف</button>\r\n                </td>");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }

	/// <summary>
	/// This runs once per component instance, before the first render, so the list is ready when
	/// BuildRenderTree first iterates it.
	/// </summary>
	protected override void OnInitialized()
	{
		MakeData();
	}
	/// <summary>
	/// Each call assigns a new list instead of adding to the old one, so calling it again resets
	/// the products to these seven entries rather than duplicating them. ExpirationDate is computed
	/// from DateTime.Now on each call, so it is always seven days after the moment the data was
	/// made. CategoryId is 1 for the first entry and 2 for the other six.
	/// </summary>
	public void MakeData()
	{
		products = new List<Product>
	{
		new Product
		{
			// Ids are set by hand and run from 1 to 7 without gaps. Entries 3 to 7 hold identical
			// values apart from Id, so the table shows five rows that differ only in the id
			// column.
			Id = 1,
			Name = "گل رز",
			Brand = "Dutch Origin",
			Price = 500m,
			Description = "گل رز با رنگ رنگ",
			Features = "رنگ",
			Dimensions = "20x5x5 سانتی متر",
			Weight = 0.5m,
			Images = "https://picsum.photos/200",
			Inventory = 100,
			CountryOfOrigin = "هلند",
			UnitOfSale = "دونه",
			ExpirationDate = DateTime.Now.AddDays(7) ,
			ReturnPolicy = "1 هفته",
			ShippingMethod = "برای شما می زاریم",
			TechnicalSpecifications = "از گل های معقول و مطمین",
			CustomerRating = 4.5m,
			ViewCount = 50,
			CategoryId = 1
		},
		new Product
		{
			Id = 2,
			Name = "گردن بند",
			Brand = "FMU",
			Price = 1000m,
			Description = "گردن بند با مروارید",
			Features = "زرد",
			Dimensions = "30x10x20 سانتی متر",
			Weight = 0.2m,
			Images = "https://picsum.photos/200",
			Inventory = 10,
			CountryOfOrigin = "ایران",
			UnitOfSale = "پارچه",
			ExpirationDate = DateTime.Now.AddDays(7),
			ReturnPolicy = "1 سال",
			ShippingMethod = "برای شما می زاریم",
			TechnicalSpecifications = "گردن بند مروارید",
			CustomerRating = 4.0m,
			ViewCount = 20,
			CategoryId = 2
		},
		new Product
		{
			Id = 3,
			Name = "گوش بند",
			Brand = "FMU",
			Price = 650m,
			Description = "گوش بند با مروارید",
			Features = "آبی آسمانی",
			Dimensions = "3x2x1 سانتی متر",
			Weight = 0.1m,
			Images = "https://picsum.photos/200",
			Inventory = 20,
			CountryOfOrigin = "ایران",
			UnitOfSale = "جفت",
			ExpirationDate = DateTime.Now.AddDays(7),
			ReturnPolicy = "1 سال",
			ShippingMethod = "برای شما می زاریم",
			TechnicalSpecifications = "گوش بند مروارید",
			CustomerRating = 4.2m,
			ViewCount = 30,
			CategoryId = 2
		},
		new Product
		{
			Id = 4,
			Name = "گوش بند",
			Brand = "FMU",
			Price = 650m,
			Description = "گوش بند با مروارید",
			Features = "آبی آسمانی",
			Dimensions = "3x2x1 سانتی متر",
			Weight = 0.1m,
			Images = "https://picsum.photos/200",
			Inventory = 20,
			CountryOfOrigin = "ایران",
			UnitOfSale = "جفت",
			ExpirationDate = DateTime.Now.AddDays(7),
			ReturnPolicy = "1 سال",
			ShippingMethod = "برای شما می زاریم",
			TechnicalSpecifications = "گوش بند مروارید",
			CustomerRating = 4.2m,
			ViewCount = 30,
			CategoryId = 2
		},
		new Product
		{
			Id = 5,
			Name = "گوش بند",
			Brand = "FMU",
			Price = 650m,
			Description = "گوش بند با مروارید",
			Features = "آبی آسمانی",
			Dimensions = "3x2x1 سانتی متر",
			Weight = 0.1m,
			Images = "https://picsum.photos/200",
			Inventory = 20,
			CountryOfOrigin = "ایران",
			UnitOfSale = "جفت",
			ExpirationDate = DateTime.Now.AddDays(7),
			ReturnPolicy = "1 سال",
			ShippingMethod = "برای شما می زاریم",
			TechnicalSpecifications = "گوش بند مروارید",
			CustomerRating = 4.2m,
			ViewCount = 30,
			CategoryId = 2
		},
		new Product
		{
			Id = 6,
			Name = "گوش بند",
			Brand = "FMU",
			Price = 650m,
			Description = "گوش بند با مروارید",
			Features = "آبی آسمانی",
			Dimensions = "3x2x1 سانتی متر",
			Weight = 0.1m,
			Images = "https://picsum.photos/200",
			Inventory = 20,
			CountryOfOrigin = "ایران",
			UnitOfSale = "جفت",
			ExpirationDate = DateTime.Now.AddDays(7),
			ReturnPolicy = "1 سال",
			ShippingMethod = "برای شما می زاریم",
			TechnicalSpecifications = "گوش بند مروارید",
			CustomerRating = 4.2m,
			ViewCount = 30,
			CategoryId = 2
		},
		new Product
		{
			Id = 7,
			Name = "گوش بند",
			Brand = "FMU",
			Price = 650m,
			Description = "گوش بند با مروارید",
			Features = "آبی آسمانی",
			Dimensions = "3x2x1 سانتی متر",
			Weight = 0.1m,
			Images = "https://picsum.photos/200",
			Inventory = 20,
			CountryOfOrigin = "ایران",
			UnitOfSale = "جفت",
			ExpirationDate = DateTime.Now.AddDays(7),
			ReturnPolicy = "1 سال",
			ShippingMethod = "برای شما می زاریم",
			TechnicalSpecifications = "گوش بند مروارید",
			CustomerRating = 4.2m,
			ViewCount = 30,
			CategoryId = 2
		}
	};
	}
    }
}
