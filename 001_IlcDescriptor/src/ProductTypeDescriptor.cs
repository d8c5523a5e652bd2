/*
 * Supplies a product code and a localized description for a product type from three embedded
 * resource tables of this assembly. Each table is keyed by the type's short Name and read in the
 * culture fixed at construction. The code comes from its own table alone. The description takes
 * the base entry unless the amendments table holds a non-empty one. A null type or missing key
 * gives an empty string, so callers never receive null.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace IlcDescriptor
{
    public class ProductTypeDescriptor
    {
        private ResourceManager _productCodesRes;
        private ResourceManager _productDescriptionsRes;
        private ResourceManager _productDescriptionsAmendmentsRes;
        private CultureInfo _cultureInfo;

        public ProductTypeDescriptor(CultureInfo cultureInfo)
        {
            _productCodesRes = new ResourceManager("IlcDescriptor.ProductCodes.Advanced", Assembly.GetExecutingAssembly());
            _productDescriptionsRes = new ResourceManager("IlcDescriptor.ProductDescriptions.ProductDescriptions", Assembly.GetExecutingAssembly());
            _productDescriptionsAmendmentsRes = new ResourceManager("IlcDescriptor.ProductDescriptionAmendments.Advanced", Assembly.GetExecutingAssembly());
            _cultureInfo = cultureInfo;
        }

        public string GetProductCode(Type productType)
        {
            string productCode = "";

            if (productType != null)
            {
                // Codes have no amendment layer, so an empty result means no entry for this name
                // in the culture or its fallbacks.
                productCode = _productCodesRes.GetString(productType.Name, _cultureInfo);
                if (productCode == null)
                {
                    productCode = "";
                }
            }

            return productCode;
        }

        public string GetProductDescription(Type productType)
        {
            string productDescription = "";

            if (productType != null)
            {
                productDescription = _productDescriptionsRes.GetString(productType.Name, _cultureInfo);
                if (productDescription == null)
                {
                    productDescription = "";
                }
            }

            string productDescriptionAmendment = GetProductDescriptionAmendment(productType);
            // This runs even when the base lookup was empty or the type null; a null type makes
            // both lookups return empty, so the result is empty.
            if (productDescriptionAmendment != "")
            {
                productDescription = productDescriptionAmendment;
            }

            return productDescription;
        }

        private string GetProductDescriptionAmendment(Type productType)
        {
            string productDescription = "";

            if (productType != null)
            {
                productDescription = _productDescriptionsAmendmentsRes.GetString(productType.Name, _cultureInfo);
                if (productDescription == null)
                {
                    productDescription = "";
                }
            }

            return productDescription;
        }
    }
}
