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

-- One row per point of a zone, under the name the workshop assignment counts them by.
CREATE VIEW poligonos.perimetros AS
    SELECT poligono_id AS id_colonia, orden, latitud, longitud FROM poligonos.poligonos_puntos;

CREATE FUNCTION poligonos.v2_ft_insert_poligono_varios(p_poligono_id bigint, p_orden int, p_latitud double precision, p_longitud double precision)
RETURNS boolean AS $$
    INSERT INTO poligonos.poligonos_puntos (poligono_id, orden, latitud, longitud)
    VALUES (p_poligono_id, p_orden, p_latitud, p_longitud);
    SELECT true;
$$ LANGUAGE sql;

CREATE FUNCTION poligonos.v2_ft_carga_puntos_poligono_varios(p_poligono_id bigint)
RETURNS TABLE (latitud numeric, longitud numeric) AS $$
    SELECT latitud, longitud FROM poligonos.poligonos_puntos WHERE poligono_id = p_poligono_id ORDER BY orden, punto_id;
$$ LANGUAGE sql;

CREATE FUNCTION poligonos.sp_recupera_puntos_poligono(p_colonia_id bigint)
RETURNS TABLE (latitud numeric, longitud numeric) AS $$
    SELECT latitud, longitud FROM poligonos.perimetros WHERE id_colonia = p_colonia_id ORDER BY orden;
$$ LANGUAGE sql;

-- Deletes a zone with its points; its workshops are left with no zone.
CREATE FUNCTION poligonos.v2_ft_delete_polygone(p_poligono_id bigint) RETURNS boolean AS $$
BEGIN
    UPDATE lealtad.talleres SET poligono_id = NULL WHERE poligono_id = p_poligono_id;
    DELETE FROM poligonos.poligonos WHERE poligono_id = p_poligono_id;
    RETURN FOUND;
END;
$$ LANGUAGE plpgsql;

-- The zones of the levels asked for (PoligonoProperties.TipoPoligono: 1 país ... 5 colonia).
CREATE FUNCTION poligonos.v2_ft_carga_poligonos_creados(p_cargar_paises boolean, p_cargar_deptos boolean,
    p_cargar_ciudades boolean, p_cargar_sectores boolean, p_cargar_colonias boolean)
RETURNS TABLE (poligono_id int, poligono_nombre varchar) AS $$
    SELECT p.poligono_id::int, p.poligono_nombre
      FROM poligonos.poligonos p
     WHERE (p.tipo = 1 AND p_cargar_paises) OR (p.tipo = 2 AND p_cargar_deptos) OR (p.tipo = 3 AND p_cargar_ciudades)
        OR (p.tipo = 4 AND p_cargar_sectores) OR (p.tipo = 5 AND p_cargar_colonias)
     ORDER BY p.poligono_id;
$$ LANGUAGE sql;

CREATE FUNCTION poligonos.sp_carga_tipos_de_establecimientos() RETURNS TABLE (tipo int, descripcion varchar) AS $$
BEGIN
    RETURN QUERY SELECT t.tipo::int, t.descripcion::varchar FROM lealtad.talleres_tipo_establecimiento t ORDER BY t.orden;
END;
$$ LANGUAGE plpgsql;

-- A workshop's phones, in one text.
CREATE FUNCTION poligonos.sp_obtener_telefonos_taller(p_tallerid int) RETURNS varchar AS $$
BEGIN
    RETURN (SELECT string_agg(t.telefono, ', ' ORDER BY t.telefonoid) FROM lealtad.talleres_telefonos t WHERE t.tallerid = p_tallerid);
END;
$$ LANGUAGE plpgsql;

-- The cities that have a traced zone.
CREATE FUNCTION poligonos.sp_carga_ciudades_poligonos_trazados() RETURNS TABLE (id int, descripcion varchar) AS $$
    SELECT c.ciudadid, c.descripcion_ciudad
      FROM crm.paises_departamentos_ciudades c
     WHERE EXISTS (SELECT 1 FROM poligonos.poligonos p WHERE p.ciudad_id = c.ciudadid)
     ORDER BY c.descripcion_ciudad;
$$ LANGUAGE sql;

CREATE FUNCTION poligonos.sp_recupera_coordenada_ciudad(p_ciudad_id int) RETURNS TABLE (latitud double precision, longitud double precision) AS $$
    SELECT c.latitud, c.longitud FROM crm.paises_departamentos_ciudades c
     WHERE c.ciudadid = p_ciudad_id AND c.latitud IS NOT NULL;
$$ LANGUAGE sql;

-- The establishments (workshops) of a city, or of every city when p_ciudad_id is 0. A plain SQL
-- function, so that a query that joins it to one workshop reads only that workshop.
CREATE FUNCTION poligonos.sp_carga_establecimientos(p_ciudad_id int)
RETURNS TABLE (id int, nombre varchar, direccion varchar, telefono varchar, poligono varchar) AS $$
    SELECT t.tallerid, t.nombretaller::varchar, concat_ws(', ', t.calle, t.avenida, c.nombre_colonia)::varchar,
           poligonos.sp_obtener_telefonos_taller(t.tallerid), p.poligono_nombre
      FROM lealtad.talleres t
      LEFT JOIN lealtad.direcciones_ciudades_barrios_colonias c ON c.coloniaid = t.coloniaid
      LEFT JOIN poligonos.poligonos p ON p.poligono_id = t.poligono_id
     WHERE p_ciudad_id = 0 OR c.ciudadid = p_ciudad_id
     ORDER BY t.tallerid;
$$ LANGUAGE sql STABLE;
