-- Stand-in accounting database on PostgreSQL: the two tables that DownloadPDF queries for prefixes.
CREATE TABLE SaleDocument (NumberPrefix varchar(20));
CREATE TABLE PurchaseDocument (NumberPrefix varchar(20));
INSERT INTO SaleDocument VALUES ('AC'), ('BL'), ('BL'), (NULL), (''), ('fa');
INSERT INTO PurchaseDocument VALUES ('CF'), ('CF'), (NULL), (''), ('fr');

-- Reached with "Search Path=edge" in the connection string: a table without usable prefixes and
-- one with a prefix that is not a safe folder name.
CREATE SCHEMA edge;
CREATE TABLE edge.SaleDocument (NumberPrefix varchar(20));
CREATE TABLE edge.PurchaseDocument (NumberPrefix varchar(20));
INSERT INTO edge.SaleDocument VALUES (NULL), ('');
INSERT INTO edge.PurchaseDocument VALUES ('..');
