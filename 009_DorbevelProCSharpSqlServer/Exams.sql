-- The Exams table, made anew.
DROP TABLE IF EXISTS Exams;
CREATE TABLE Exams (
    Id int NOT NULL PRIMARY KEY,
    Number nvarchar NOT NULL,
    Info nvarchar NOT NULL
);
