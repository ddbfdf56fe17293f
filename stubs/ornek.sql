-- Stand-in: sample data, as the program's other screens would have entered it.
INSERT INTO Guzergah VALUES (1, 'Merkez'), (2, 'Sanayi');
INSERT INTO Depo VALUES (1, 'Ana Depo'), (2, 'Fırın');
INSERT INTO Cari (ID, Kod, KisaUnvan, Bakiye, GuzergahID, DepoID) VALUES (1, 'B001', 'Yıldız Market', 250, 1, 1), (2, 'B002', 'Çınar Büfe', 0, 1, 2), (3, 'B003', 'Deniz Bakkal', 120, 2, 1);
INSERT INTO Stok VALUES (1, 'E01', 'Ekmek'), (2, 'P01', 'Poğaça');
INSERT INTO Evrak VALUES (1, 'SP', 'A', 1, 1, date('now', '-1 day') || ' 00:00:00');
INSERT INTO EvrakKalem VALUES (1, 1, 20), (1, 2, 10);
