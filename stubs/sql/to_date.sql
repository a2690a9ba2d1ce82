-- Stand-in for Oracle's TO_DATE(text, mask), which MariaDB lacks: a stored function in
-- SENDREC_STORAGE, the default schema of the service's connections (see README, stubs).
-- Mask elements: YYYY, MM, DD, HH24 / HH / HH12, MI, SS; any other mask character matches any run
-- of punctuation or blanks in the text, as Oracle does ('yyyy-mm-dd,hh24:mi:ss' reads
-- '2020-01-05 09:03:00'). Numbers may have fewer digits than their element (2020/1/5 9:03:00),
-- compact masks (yyyymmddhh24miss) take the element's full width, and a text that ends early
-- leaves the rest at its default (month and day 1, time 00:00:00). NULL or '' gives NULL.
SET sql_mode = '';
CREATE DATABASE IF NOT EXISTS SENDREC_STORAGE CHARACTER SET utf8mb4;

DELIMITER //
CREATE OR REPLACE FUNCTION SENDREC_STORAGE.TO_DATE(txt VARCHAR(100), mask VARCHAR(100)) RETURNS DATETIME
    DETERMINISTIC NO SQL
BEGIN
    DECLARE f VARCHAR(100) DEFAULT UPPER(mask);
    DECLARE s VARCHAR(100) DEFAULT TRIM(txt);
    DECLARE i INT DEFAULT 1;
    DECLARE j INT DEFAULT 1;
    DECLARE w INT;
    DECLARE n INT;
    DECLARE v INT;
    DECLARE elem CHAR(1);
    DECLARE c CHAR(1);
    DECLARE y INT DEFAULT YEAR(CURDATE());
    DECLARE mo INT DEFAULT 1;
    DECLARE d INT DEFAULT 1;
    DECLARE h INT DEFAULT 0;
    DECLARE mi INT DEFAULT 0;
    DECLARE ss INT DEFAULT 0;

    IF s IS NULL OR s = '' THEN
        RETURN NULL;
    END IF;
    WHILE j <= CHAR_LENGTH(f) DO
        SET elem = NULL, w = 2;
        IF SUBSTR(f, j, 4) = 'YYYY' THEN SET elem = 'Y', w = 4, j = j + 4;
        ELSEIF SUBSTR(f, j, 4) IN ('HH24', 'HH12') THEN SET elem = 'H', j = j + 4;
        ELSEIF SUBSTR(f, j, 2) = 'HH' THEN SET elem = 'H', j = j + 2;
        ELSEIF SUBSTR(f, j, 2) = 'MM' THEN SET elem = 'M', j = j + 2;
        ELSEIF SUBSTR(f, j, 2) = 'MI' THEN SET elem = 'I', j = j + 2;
        ELSEIF SUBSTR(f, j, 2) = 'DD' THEN SET elem = 'D', j = j + 2;
        ELSEIF SUBSTR(f, j, 2) = 'SS' THEN SET elem = 'S', j = j + 2;
        ELSEIF SUBSTR(f, j, 1) BETWEEN '0' AND '9' OR SUBSTR(f, j, 1) BETWEEN 'A' AND 'Z' THEN
            SIGNAL SQLSTATE '22007' SET MESSAGE_TEXT = 'ORA-01821: date format not recognized';
        ELSE
            SET j = j + 1;
            separators: WHILE i <= CHAR_LENGTH(s) DO
                SET c = SUBSTR(s, i, 1);
                IF c BETWEEN '0' AND '9' OR UPPER(c) BETWEEN 'A' AND 'Z' THEN
                    LEAVE separators;
                END IF;
                SET i = i + 1;
            END WHILE;
        END IF;
        IF elem IS NOT NULL AND i <= CHAR_LENGTH(s) THEN
            SET n = 0;
            WHILE n < w AND i + n <= CHAR_LENGTH(s) AND SUBSTR(s, i + n, 1) BETWEEN '0' AND '9' DO
                SET n = n + 1;
            END WHILE;
            IF n = 0 THEN
                SIGNAL SQLSTATE '22007' SET MESSAGE_TEXT = 'ORA-01858: a non-numeric character was found where a numeric was expected';
            END IF;
            SET v = CAST(SUBSTR(s, i, n) AS UNSIGNED), i = i + n;
            CASE elem
                WHEN 'Y' THEN SET y = v;
                WHEN 'M' THEN SET mo = v;
                WHEN 'D' THEN SET d = v;
                WHEN 'H' THEN SET h = v;
                WHEN 'I' THEN SET mi = v;
                ELSE SET ss = v;
            END CASE;
        END IF;
    END WHILE;
    IF i <= CHAR_LENGTH(s) THEN
        SIGNAL SQLSTATE '22007' SET MESSAGE_TEXT = 'ORA-01830: date format picture ends before converting entire input string';
    END IF;
    IF y < 1 THEN
        SIGNAL SQLSTATE '22007' SET MESSAGE_TEXT = 'ORA-01841: (full) year must be between -4713 and +9999, and not be 0';
    END IF;
    IF mo < 1 OR mo > 12 THEN
        SIGNAL SQLSTATE '22007' SET MESSAGE_TEXT = 'ORA-01843: not a valid month';
    END IF;
    IF d < 1 OR d > DAY(LAST_DAY(MAKEDATE(y, 1) + INTERVAL (mo - 1) MONTH)) THEN
        SIGNAL SQLSTATE '22007' SET MESSAGE_TEXT = 'ORA-01847: day of month must be between 1 and last day of month';
    END IF;
    IF h > 23 THEN
        SIGNAL SQLSTATE '22007' SET MESSAGE_TEXT = 'ORA-01850: hour must be between 0 and 23';
    END IF;
    IF mi > 59 THEN
        SIGNAL SQLSTATE '22007' SET MESSAGE_TEXT = 'ORA-01851: minutes must be between 0 and 59';
    END IF;
    IF ss > 59 THEN
        SIGNAL SQLSTATE '22007' SET MESSAGE_TEXT = 'ORA-01852: seconds must be between 0 and 59';
    END IF;
    RETURN MAKEDATE(y, 1) + INTERVAL (mo - 1) MONTH + INTERVAL (d - 1) DAY
        + INTERVAL h HOUR + INTERVAL mi MINUTE + INTERVAL ss SECOND;
END //
DELIMITER ;
