-- Stand-in for the ERP's database: the columns of tbStok and tbStokFisiDetayi that melraNex reads,
-- with a few sample stock items and stock slips.

create table tbStok (
    nStokID int not null primary key,
    sKodu nvarchar(50),
    sAciklama nvarchar(200),
    sKisaAdi nvarchar(50),
    sModel nvarchar(50),
    sRenk nvarchar(20),
    sRenkAdi nvarchar(50),
    sBeden nvarchar(10),
    sTedarikci nvarchar(100)
);

create table tbStokFisiDetayi (
    nStokID int not null,
    dteFisTarihi datetime,
    sFisTipi nvarchar(5),
    lGirisMiktar1 decimal(18, 4),
    lCikisMiktar1 decimal(18, 4)
);

insert into tbStok values
    (1, 'ELB100-SYH-S', 'Keten Elbise', 'Elbise', 'ELB100', 'SYH', 'Siyah', 'S', 'Örnek Tekstil'),
    (2, 'ELB100-SYH-M', 'Keten Elbise', 'Elbise', 'ELB100', 'SYH', 'Siyah', 'M', 'Örnek Tekstil'),
    (3, 'ELB100-BEJ-S', 'Keten Elbise', 'Elbise', 'ELB100', 'BEJ', 'Bej', 'S', 'Örnek Tekstil'),
    (4, 'GML200-BYZ-M', 'Poplin Gömlek', 'Gömlek', 'GML200', 'BYZ', 'Beyaz', 'M', 'Deneme Konfeksiyon'),
    (5, 'GML200-MAV-L', 'Poplin Gömlek', 'Gömlek', 'GML200', 'MAV', 'Mavi', 'L', 'Deneme Konfeksiyon'),
    (6, 'PNT300-LCV-38', 'Kumaş Pantolon', 'Pantolon', 'PNT300', 'LCV', 'Lacivert', '38', 'Örnek Tekstil');

insert into tbStokFisiDetayi values
    (1, '2026-11-02 00:00:00.000', 'IA', 50, 0),
    (1, '2026-11-20 00:00:00.000', 'FA', 20, 5),
    (1, '2026-11-25 00:00:00.000', 'SF', 0, 10),
    (2, '2026-11-10 00:00:00.000', 'IA', 30, 0),
    (4, '2026-10-15 00:00:00.000', 'FA', 40, 0),
    (4, '2026-11-15 00:00:00.000', 'IA', 15, 3),
    (5, '2026-11-18 00:00:00.000', 'SF', 0, 4);
