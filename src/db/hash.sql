CREATE TABLE table1(hash TEXT);
