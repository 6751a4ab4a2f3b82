-- Stand-in for Oracle's built-in to_date(text, format) on MariaDB: maps the Oracle date format
-- (YYYY, MM, DD, case-insensitive) to STR_TO_DATE's.
SET sql_mode='ORACLE';
DELIMITER //
CREATE OR REPLACE FUNCTION to_date(s VARCHAR2, fmt VARCHAR2) RETURN DATE AS
BEGIN
  RETURN STR_TO_DATE(s, REPLACE(REPLACE(REPLACE(UPPER(fmt), 'YYYY', '%Y'), 'MM', '%m'), 'DD', '%d'));
END;
//
DELIMITER ;
