CREATE TABLE ProductMaster (ProductID serial PRIMARY KEY, Product text NOT NULL);
