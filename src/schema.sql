-- ERP veritabanının, dosyalardaki SQL'in okuyup yazdığı tabloları ve sütunları (PostgreSQL).
-- {0} firma kodudur: sed 's/{0}/001/g' schema.sql | psql ...
CREATE TABLE LANRERO_{0}_MALZEME (ID integer PRIMARY KEY, KODU varchar(50), ACIKLAMASI varchar(250), ANABIRIM_ID integer, DURUMU integer, TURU integer, SERI_LOT integer);
CREATE TABLE LANRERO_{0}_MALZEME_BIRIMI (ID integer PRIMARY KEY, ITEM_ID integer, KODU varchar(50), CARPAN1 numeric(28,6), CARPAN2 numeric(28,6), ANABIRIM integer);
CREATE TABLE LANRERO_{0}_BARKOD (BIRIM_ID integer, BARKOD varchar(100));
CREATE TABLE LANRERO_{0}_FBASLIK (ID integer PRIMARY KEY, TARIH timestamp, KIOKS_KULLANICI integer, SILEN_KULLANICI integer, IPTAL_EDEN integer);
CREATE TABLE LANRERO_{0}_FSATIR (ID integer PRIMARY KEY, BASLIK_ID integer, GUI_ID varchar(50), ITEM_ID integer, BIRIM_ID integer, TURU integer);
CREATE TABLE LANRERO_{0}_SERILOT (SATIR_ID integer, LOT_NO varchar(100), MIKTAR numeric(28,6), URETIM_TARIHI timestamp, ACIKLAMA varchar(250));
CREATE TABLE LANRERO_{0}_IS_ISTASYONU_PERSONELLERI (ID integer PRIMARY KEY, UNVAN varchar(100), SIFRE varchar(50), DURUMU integer);
CREATE TABLE LANRERO_{0}_URETIM_ISTASYON_TERMINALLERI (ID serial PRIMARY KEY, TERMINAL_KODU varchar(50), TERMINAL_SERI_NO varchar(250));
