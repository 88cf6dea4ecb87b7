CREATE TABLE "Categories" ("CategoryID" serial PRIMARY KEY, "CategoryName" text);
CREATE TABLE "Products" ("ProductID" serial PRIMARY KEY, "ProductName" text NOT NULL, "UnitPrice" numeric,
  "CategoryID" int REFERENCES "Categories", "Discontinued" boolean NOT NULL);
INSERT INTO "Categories" ("CategoryName") VALUES ('Beverages'), ('Condiments'), ('Confections');
INSERT INTO "Products" ("ProductName", "UnitPrice", "CategoryID", "Discontinued") VALUES
  ('Chai', 18, 1, false), ('Aniseed Syrup', 10, 2, false), ('Pavlova', 17.45, 3, true);
