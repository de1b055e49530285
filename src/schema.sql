-- PelreRix database: every table and view that jaya_makmurContext maps.
-- Load with: mysql -uroot < src/schema.sql
CREATE DATABASE IF NOT EXISTS pelrerix CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE pelrerix;

CREATE TABLE IF NOT EXISTS tb_barang (
  kode_barang varchar(50) NOT NULL PRIMARY KEY,
  nama_barang varchar(50) NULL,
  jenis varchar(50) NULL,
  merk varchar(50) NULL,
  satuan varchar(50) NULL,
  hargapokok double NULL,
  harga_jual1 double NULL,
  harga_jual2 double NULL,
  harga_jual3 double NULL,
  harga_jual4 double NULL,
  harga_jual5 double NULL,
  stok double NULL,
  keterangan varchar(255) NULL,
  isJual enum('Y','N') NULL
);

CREATE TABLE IF NOT EXISTS tb_beli (
  id_beli varchar(255) NOT NULL PRIMARY KEY,
  tgl_beli datetime(6) NOT NULL,
  tgl_tempo datetime(6) NOT NULL,
  kode_supplier longtext NOT NULL,
  status_bayar longtext NOT NULL,
  total_hpp double NULL
);

CREATE TABLE IF NOT EXISTS tb_beli_detail (
  id_nota varchar(50) NOT NULL,
  id varchar(50) NOT NULL PRIMARY KEY,
  kode_barang varchar(50) NOT NULL,
  nama_barang varchar(150) NOT NULL,
  qty double NOT NULL,
  harga_beli double NULL,
  subtotal double NULL,
  KEY kode_barang (kode_barang)
);

CREATE TABLE IF NOT EXISTS tb_jual (
  id_jual varchar(50) NOT NULL PRIMARY KEY,
  tgl_jual datetime NOT NULL,
  status_bayar enum('Y','N') NULL DEFAULT 'N',
  kode_konsumen varchar(50) NULL,
  total_transaksi double NOT NULL,
  total_bayar double NOT NULL,
  total_hpp double NULL,
  keterangan longtext NULL
);

CREATE TABLE IF NOT EXISTS tb_jual_detail (
  id_jual varchar(50) NOT NULL,
  id varchar(50) NOT NULL PRIMARY KEY,
  kode_barang varchar(50) NOT NULL,
  nama_barang longtext NOT NULL,
  id_member varchar(50) NOT NULL,
  qty double NOT NULL,
  harga_jual double NOT NULL,
  tipe_harga varchar(50) NULL,
  subtotal double NOT NULL,
  harga_hpp double NULL,
  subtotal_hpp double NULL,
  tgl_tambah datetime NOT NULL,
  KEY id_jual (id_jual),
  KEY id_member (id_member),
  KEY kode_barang (kode_barang)
);

CREATE TABLE IF NOT EXISTS tb_kartu_stok (
  id varchar(50) NOT NULL PRIMARY KEY,
  tanggal datetime NULL,
  id_nota varchar(50) NULL,
  kode_barang varchar(50) NULL,
  masuk double NULL,
  keluar double NULL
);

CREATE TABLE IF NOT EXISTS tb_konsumen (
  kode varchar(50) NOT NULL PRIMARY KEY,
  nama varchar(50) NULL,
  alamat varchar(50) NULL,
  provinsi varchar(50) NULL,
  kota varchar(50) NULL,
  grupharga varchar(50) NULL
);

CREATE TABLE IF NOT EXISTS tb_supplier (
  kode varchar(50) NOT NULL PRIMARY KEY,
  nama varchar(50) NOT NULL,
  alamat varchar(225) NOT NULL,
  kota varchar(225) NOT NULL,
  provinsi varchar(225) NOT NULL,
  bank varchar(225) NULL,
  norek varchar(225) NULL,
  atasnama varchar(50) NULL
);

CREATE TABLE IF NOT EXISTS tb_user (
  user varchar(50) NOT NULL PRIMARY KEY,
  password varchar(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS tb_usaha (
  nama varchar(255) NOT NULL PRIMARY KEY,
  alamat longtext NOT NULL
);

CREATE TABLE IF NOT EXISTS tb_jual_titip (
  id_jual_titip varchar(255) NOT NULL PRIMARY KEY,
  tgl_jual datetime(6) NOT NULL,
  kode_konsumen longtext NOT NULL,
  status_bayar longtext NOT NULL,
  total_transaksi double NOT NULL,
  total_hpp double NOT NULL,
  total_bayar double NOT NULL
);

CREATE TABLE IF NOT EXISTS tb_jualtitip_detail (
  id_jual_titip varchar(255) NOT NULL,
  id varchar(255) NOT NULL PRIMARY KEY,
  kode_barang longtext NOT NULL,
  nama_barang longtext NOT NULL,
  qty_titip double NOT NULL,
  qty_kembali double NOT NULL,
  harga_jual double NOT NULL,
  harga_hpp double NOT NULL,
  tipe_harga longtext NULL,
  subtotal double NOT NULL,
  subtotal_hpp double NOT NULL,
  keterangan longtext NOT NULL DEFAULT ''
);

CREATE OR REPLACE VIEW barang_view AS
  SELECT kode_barang, nama_barang FROM tb_barang;

CREATE OR REPLACE VIEW barang_stok_view AS
  SELECT kode_barang, nama_barang, satuan, IFNULL(stok, 0) AS stok FROM tb_barang;

CREATE OR REPLACE VIEW tb_beli_view AS
  SELECT b.id_beli, b.tgl_beli, b.tgl_tempo, s.nama, b.status_bayar, IFNULL(b.total_hpp, 0) AS total_hpp
  FROM tb_beli b LEFT JOIN tb_supplier s ON s.kode = b.kode_supplier;

CREATE OR REPLACE VIEW tb_nota_view AS
  SELECT j.id_jual AS id_nota, j.tgl_jual, k.nama, IFNULL(j.status_bayar, 'N') AS status_bayar,
    j.total_transaksi, d.kode_barang, d.nama_barang, IFNULL(j.keterangan, '') AS keterangan,
    j.total_bayar AS bayar, d.qty, d.harga_jual, d.subtotal
  FROM tb_jual j JOIN tb_jual_detail d ON d.id_jual = j.id_jual
  LEFT JOIN tb_konsumen k ON k.kode = j.kode_konsumen;

CREATE OR REPLACE VIEW nota_jual_kasir_query AS
  SELECT j.id_jual, j.tgl_jual, k.nama, IFNULL(j.status_bayar, 'N') AS status_bayar,
    j.total_transaksi, j.total_bayar AS bayar, IFNULL(j.keterangan, '') AS keterangan
  FROM tb_jual j LEFT JOIN tb_konsumen k ON k.kode = j.kode_konsumen;

CREATE OR REPLACE VIEW barang_nota_jual_query AS
  SELECT id_jual, kode_barang, nama_barang, qty, harga_jual, subtotal FROM tb_jual_detail;

CREATE OR REPLACE VIEW tb_nota_titip_view AS
  SELECT t.id_jual_titip, t.tgl_jual, k.nama, d.nama_barang, d.qty_titip AS qty, d.harga_jual,
    d.subtotal, t.total_transaksi
  FROM tb_jual_titip t JOIN tb_jualtitip_detail d ON d.id_jual_titip = t.id_jual_titip
  LEFT JOIN tb_konsumen k ON k.kode = t.kode_konsumen;

INSERT INTO tb_usaha (nama, alamat)
  SELECT 'Nama Toko', 'Alamat Toko' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM tb_usaha);
