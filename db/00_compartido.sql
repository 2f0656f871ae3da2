-- The tables that several parts share: the país -> departamento -> ciudad -> sector -> colonia
-- geography (customers, workshops, branches and products are added beside them).
CREATE SCHEMA lealtad;
CREATE SCHEMA lealtad_premios;
CREATE SCHEMA crm;
CREATE SCHEMA accounts;
CREATE SCHEMA poligonos;
CREATE SCHEMA televentas;

CREATE TABLE crm.paises (
    paisid      serial PRIMARY KEY,
    nombrepais  varchar(100) NOT NULL
);

CREATE TABLE crm.paises_departamentos (
    departamentoid       serial PRIMARY KEY,
    nombre_departamento  varchar(100) NOT NULL,
    paisid               int NOT NULL REFERENCES crm.paises
);

CREATE TABLE crm.paises_departamentos_ciudades (
    ciudadid           serial PRIMARY KEY,
    descripcion_ciudad varchar(100) NOT NULL,
    departamentoid     int NOT NULL REFERENCES crm.paises_departamentos,
    latitud            double precision,
    longitud           double precision
);

CREATE TABLE lealtad.direccion_barrios_sectores (
    sectorid      serial PRIMARY KEY,
    nombre_sector varchar(100) NOT NULL,
    ciudadid      int NOT NULL REFERENCES crm.paises_departamentos_ciudades
);

CREATE TABLE lealtad.direcciones_ciudades_barrios_colonias (
    coloniaid      serial PRIMARY KEY,
    nombre_colonia varchar(150) NOT NULL,
    sectorid       int REFERENCES lealtad.direccion_barrios_sectores,
    ciudadid       int NOT NULL REFERENCES crm.paises_departamentos_ciudades,
    tipo           int,
    no_definida    boolean NOT NULL DEFAULT false
);

-- The colonia that stands for "not defined" in a city, made on first use.
CREATE FUNCTION lealtad.ft_recupera_id_colonia_no_definida(p_ciudad_id int) RETURNS int AS $$
DECLARE
    v_id int;
BEGIN
    SELECT coloniaid INTO v_id
      FROM lealtad.direcciones_ciudades_barrios_colonias
     WHERE ciudadid = p_ciudad_id AND no_definida
     ORDER BY coloniaid LIMIT 1;
    IF v_id IS NULL AND EXISTS (SELECT 1 FROM crm.paises_departamentos_ciudades WHERE ciudadid = p_ciudad_id) THEN
        INSERT INTO lealtad.direcciones_ciudades_barrios_colonias (nombre_colonia, ciudadid, no_definida)
        VALUES ('NO DEFINIDA', p_ciudad_id, true)
        RETURNING coloniaid INTO v_id;
    END IF;
    RETURN v_id;
END;
$$ LANGUAGE plpgsql;
