-- Zones (polygons): their headers, their points and the counter of the next zone id.
CREATE TABLE poligonos.poligonos_tablas_id (
    nombre_table  varchar(50) PRIMARY KEY,
    id_siguiente  bigint NOT NULL
);
INSERT INTO poligonos.poligonos_tablas_id VALUES ('poligonos', 1);

CREATE TABLE poligonos.poligonos (
    poligono_id      bigint PRIMARY KEY,
    poligono_nombre  varchar(150) NOT NULL,
    ciudad_id        int,
    pais_id          int,
    departamento_id  int,
    sector_id        int,
    colonia_id       int,
    tipo             int NOT NULL
);

CREATE TABLE poligonos.poligonos_puntos (
    punto_id     serial PRIMARY KEY,
    poligono_id  bigint NOT NULL REFERENCES poligonos.poligonos ON DELETE CASCADE,
    orden        int NOT NULL,
    latitud      numeric(12, 8) NOT NULL,
    longitud     numeric(12, 8) NOT NULL
);

CREATE FUNCTION poligonos.v2_ft_insert_poligono_encabezado(p_poligono_id bigint, p_poligono_nombre varchar,
    p_ciudad_id int, p_pais_id int, p_departamento_id int, p_sector_id int, p_colonia_id int, p_tipo int)
RETURNS boolean AS $$
    INSERT INTO poligonos.poligonos (poligono_id, poligono_nombre, ciudad_id, pais_id, departamento_id, sector_id, colonia_id, tipo)
    VALUES (p_poligono_id, p_poligono_nombre, p_ciudad_id, p_pais_id, p_departamento_id, p_sector_id, p_colonia_id, p_tipo);
    SELECT true;
$$ LANGUAGE sql;
