-- The demo companies' DBs, created as the program creates one (Net_Procedur.createNewDatabaseC200:
-- `am_c200_<cd>` in utf8 / utf8_unicode_ci, then frmConvertC200Manager runs the scripts of
-- am_manager.db_create_info in RUN_INDEX order on it). Old-style DBs are `am_<cd>`, C133 ones
-- `am_c133_<cd>`. See 21-manager-data.sql for which company has which.
CREATE DATABASE IF NOT EXISTS `am_c200_1483` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;
CREATE DATABASE IF NOT EXISTS `am_c200_1484` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;
CREATE DATABASE IF NOT EXISTS `am_1485` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;
CREATE DATABASE IF NOT EXISTS `am_c200_1485` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;
CREATE DATABASE IF NOT EXISTS `am_1486` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;
CREATE DATABASE IF NOT EXISTS `am_1487` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;
CREATE DATABASE IF NOT EXISTS `am_c133_1487` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;

DELIMITER $$
-- Runs the company DB scripts on every demo DB.
BEGIN NOT ATOMIC
  FOR d IN (SELECT SCHEMA_NAME FROM information_schema.SCHEMATA
             WHERE SCHEMA_NAME IN ('am_c200_1483', 'am_c200_1484', 'am_1485', 'am_c200_1485', 'am_1486', 'am_1487', 'am_c133_1487')) DO
    FOR r IN (SELECT CONTENT FROM am_manager.db_create_info WHERE IFNULL(ISDEL, '') <> '1' ORDER BY RUN_INDEX) DO
      EXECUTE IMMEDIATE CONCAT('USE `', d.SCHEMA_NAME, '`');
      EXECUTE IMMEDIATE r.CONTENT;
    END FOR;
  END FOR;
END $$
DELIMITER ;
