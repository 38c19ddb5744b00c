-- The view behind SV_ProductWithVat: each product with its category, its number of units and its
-- VAT (the product's own, else its category's). Plain SQL that SQL Server and SQLite both accept.
CREATE VIEW SV_ProductWithVat AS
SELECT p.ProductId, p.Name, p.ProductCategoryId, p.Code, p.ClientId, p.HasExpirationDate, p.IsLock, p.BarCode,
       c.Name AS ProductCategory,
       c.Code AS ProductCategoryCode,
       (SELECT COUNT(*) FROM ProductUnits u WHERE u.ProductId = p.ProductId) AS UnitsCount,
       CAST(COALESCE(p.Vat, c.Vat) AS float) AS Vat
FROM Products p
LEFT JOIN ProductCategories c ON c.ProductCategoryId = p.ProductCategoryId
