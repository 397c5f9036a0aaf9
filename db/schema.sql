/* Schema of the hotel database: what the parts' jobs read and write, in plainest working form.
   db/create.sh loads it into a new database. */

-- part 039: ralroNor (database version)
CREATE TABLE CURRENT_VERSION (
  MAJOR_VERSION INTEGER,
  MINOR_VERSION INTEGER,
  BUILD_NUMBER INTEGER
);
