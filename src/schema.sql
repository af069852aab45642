-- The two tables that Graphics reads and writes, with a row of counts for each of the fifteen goods
-- (ids three per category in goods order, names spelled as in Database's goods arrays).
CREATE TABLE categories (category_id int PRIMARY KEY, category_name text, category_counter int);
CREATE TABLE ip (ip_id int PRIMARY KEY, ip_value text);

INSERT INTO categories VALUES
    (1, 'Гантелі', 0), (2, 'Футбольний м''яч', 0), (3, 'Бігова доріжка', 0),
    (4, 'Колиска', 0), (5, 'Дитяче харчування', 0), (6, 'LEGO Duplo', 0),
    (7, 'Будинок для кішки', 0), (8, 'М''яч для песика', 0), (9, 'Клітка для папуги', 0),
    (10, 'Пральна машина', 0), (11, 'Посудомийна машина', 0), (12, 'Робот-пилосос', 0),
    (13, 'IPad Pro', 0), (14, 'Samsung Galaxy S24', 0), (15, 'Samsung 52 Ultra', 0);
