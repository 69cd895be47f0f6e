CREATE TABLE empleado (id_emp INTEGER PRIMARY KEY, dni TEXT NOT NULL, name TEXT NOT NULL, fnac_emp);
CREATE TABLE entrada (id_ent INTEGER PRIMARY KEY, dia, hora, tipo, id_emp REFERENCES empleado);
