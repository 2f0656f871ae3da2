-- Maps of workshops, the location dialogs and colonias: nearness of two points, the short
-- address of a workshop, the televentas routes and their stops, and the colonia insert/update.

-- Two points are near when they lie within 2 km of each other (haversine, earth radius 6371 km).
CREATE FUNCTION lealtad.es_punto_cercano(p_latitud double precision, p_longitud double precision,
    p_latitud_centro double precision, p_longitud_centro double precision) RETURNS boolean AS $$
    SELECT 2 * 6371 * asin(sqrt(
               power(sin(radians(p_latitud_centro - p_latitud) / 2), 2)
             + cos(radians(p_latitud)) * cos(radians(p_latitud_centro))
             * power(sin(radians(p_longitud_centro - p_longitud) / 2), 2))) <= 2;
$$ LANGUAGE sql IMMUTABLE;

-- "COLONIA LAS FLORES, calle avenida": the colonia of the workshop (the typed one where it has its
-- city's NO DEFINIDA colonia) and its street.
CREATE FUNCTION lealtad.sp_devuelve_direccion_taller_lealtad_abreviada(p_tallerid int) RETURNS text AS $$
DECLARE
    v_direccion text;
BEGIN
    SELECT trim(concat_ws(', ', nullif(trim(concat_ws(' ', c.tipo, coalesce(c.nombre_colonia, t.colonia_digitada))), ''),
                                nullif(trim(concat_ws(' ', t.calle, t.avenida)), '')))
      INTO v_direccion
      FROM lealtad.talleres t
      LEFT JOIN lealtad.direcciones_ciudades_barrios_colonias c ON c.coloniaid = t.coloniaid AND NOT c.no_definida
     WHERE t.tallerid = p_tallerid;
    RETURN coalesce(v_direccion, '');
END;
$$ LANGUAGE plpgsql STABLE;

-- Televentas routes: each visits workshops in the given order.
CREATE TABLE televentas.rutas (
    ruta_id      serial PRIMARY KEY,
    nombre_ruta  varchar(100) NOT NULL
);

CREATE TABLE televentas.rutas_nodos (
    ruta_id   int NOT NULL REFERENCES televentas.rutas ON DELETE CASCADE,
    orden     int NOT NULL,
    tallerid  int NOT NULL REFERENCES lealtad.talleres,
    PRIMARY KEY (ruta_id, orden)
);

-- The stops of a route that have a place on the map, in their order.
CREATE FUNCTION televentas.ft_carga_nodos_para_visualizar_talleres_en_el_mapa(p_ruta int)
RETURNS TABLE (tallerid int, nombretaller varchar, latitud double precision, longitud double precision, direccion text) AS $$
    SELECT t.tallerid, t.nombretaller::varchar, t.latitud::double precision, t.longitud::double precision,
           lealtad.sp_devuelve_direccion_taller_lealtad_abreviada(t.tallerid)
      FROM televentas.rutas_nodos n
      JOIN lealtad.talleres t ON t.tallerid = n.tallerid
     WHERE n.ruta_id = p_ruta AND t.latitud IS NOT NULL AND t.longitud IS NOT NULL
     ORDER BY n.orden;
$$ LANGUAGE sql STABLE;

-- A new colonia or barrio of a sector and city.
CREATE FUNCTION lealtad.ft_insert_nueva_colonia_lealtad(p_nombre_colonia varchar, p_sectorid int,
    p_ciudadid int, p_tipo varchar) RETURNS boolean AS $$
BEGIN
    INSERT INTO lealtad.direcciones_ciudades_barrios_colonias (nombre_colonia, sectorid, ciudadid, tipo)
    VALUES (p_nombre_colonia, p_sectorid, p_ciudadid, p_tipo);
    RETURN true;
END;
$$ LANGUAGE plpgsql;

-- A colonia's new name, sector and type; a NULL city keeps the one it has.
CREATE FUNCTION lealtad.ft_actualiza_nombre_y_tipo_colonia(p_nombre_colonia varchar, p_sectorid int,
    p_ciudadid int, p_tipo varchar, p_coloniaid int) RETURNS boolean AS $$
BEGIN
    UPDATE lealtad.direcciones_ciudades_barrios_colonias
       SET nombre_colonia = p_nombre_colonia,
           sectorid = p_sectorid,
           ciudadid = coalesce(p_ciudadid, ciudadid),
           tipo = p_tipo
     WHERE coloniaid = p_coloniaid;
    RETURN FOUND;
END;
$$ LANGUAGE plpgsql;

-- The fixed catalogues that the map code names: país 97 (Honduras), where the cascades start,
-- and the establishment types 1 to 8 that frmMapearTalleres gives a marker each.
INSERT INTO crm.paises (paisid, nombrepais) VALUES (97, 'HONDURAS') ON CONFLICT DO NOTHING;
SELECT setval(pg_get_serial_sequence('crm.paises', 'paisid'), (SELECT max(paisid) FROM crm.paises));
INSERT INTO lealtad.talleres_tipo_establecimiento (tipo, descripcion, orden) VALUES
    (1, 'BODEGA', 1), (2, 'TRUCK', 2), (3, 'SUBASTA', 3), (4, 'CLINICA', 4),
    (5, 'OFICINA', 5), (6, 'MISCELANEOS', 6), (7, 'GASOLINERA', 7), (8, 'FARMACIA', 8)
ON CONFLICT DO NOTHING;
