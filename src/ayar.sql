-- KantinMatik ayar kaydı: firma id 1 ve fişlerin basıldığı yazıcı (CUPS kuyruğu "KantinMatik").
-- Veritabanı ve tbl_ayar yoksa Form_Basla'daki tanımla oluşturulur; var olan kayda dokunulmaz.
CREATE DATABASE IF NOT EXISTS db_kantinmatik;
USE db_kantinmatik;
CREATE TABLE IF NOT EXISTS `tbl_ayar` (
  `firmaid` int(11) NOT NULL,
  `yaziciad` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL,
  PRIMARY KEY(`firmaid`)
) ENGINE = MyISAM AUTO_INCREMENT = 1 DEFAULT CHARSET = utf8 COLLATE = utf8_turkish_ci;
INSERT INTO tbl_ayar (firmaid, yaziciad) SELECT 1, 'KantinMatik' FROM DUAL WHERE NOT EXISTS (SELECT * FROM tbl_ayar);
