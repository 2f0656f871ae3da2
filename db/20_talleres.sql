-- Workshops of expert customers (frmMantenimientoTaller and its dialogs): the roles of their
-- members, their categories, the premios of the loyalty programme and each member's canje, the
-- link of the credit accounts to workshops, and the functions these forms call. The workshops,
-- their phones and members, and the credit accounts are in 00_compartido.sql.

-- The roles a member can hold in a workshop.
CREATE TABLE lealtad.talleres_cargos (
    cargo varchar(100) PRIMARY KEY
);
INSERT INTO lealtad.talleres_cargos VALUES ('PROPIETARIO'), ('ADMINISTRADOR'), ('MECANICO');

CREATE TABLE lealtad.talleres_categorias (
    categoria_id serial PRIMARY KEY,
    descripcion  varchar(100) NOT NULL,
    activa       boolean NOT NULL DEFAULT true
);

-- Premios: premio 1 is the reward for updating one's data, which frmMantenimientoTaller credits.
CREATE TABLE lealtad.premios (
    premioid    int PRIMARY KEY,
    descripcion varchar(150) NOT NULL,
    puntos      int NOT NULL
);
INSERT INTO lealtad.premios VALUES (1, 'PREMIO POR ACTUALIZACION DE DATOS', 100);

CREATE TABLE lealtad.premios_canje (
    canjeid        serial PRIMARY KEY,
    clienteid      int NOT NULL REFERENCES lealtad.clientes,
    premioid       int NOT NULL REFERENCES lealtad.premios,
    fecha_hora     timestamp NOT NULL DEFAULT now(),
    usuario_posteo varchar(60) NOT NULL DEFAULT session_user
);

-- The credit accounts that belong to a workshop.
CREATE TABLE lealtad.talleres_cuentas_credito (
    tallerid int NOT NULL REFERENCES lealtad.talleres,
    cuenta   varchar(20) NOT NULL REFERENCES lealtad.cuentas_credito,
    PRIMARY KEY (tallerid, cuenta)
);

CREATE FUNCTION lealtad.ft_carga_categorias_taller_activas()
RETURNS TABLE (categoria_id int, descripcion varchar) AS $$
    SELECT c.categoria_id, c.descripcion FROM lealtad.talleres_categorias c WHERE c.activa ORDER BY c.descripcion;
$$ LANGUAGE sql STABLE;

-- A new workshop; the services, the days open ('{1,3}') and the category come as text.
-- With no colonia id (one typed, not picked), it and the update store the city's NO DEFINIDA colonia.
CREATE FUNCTION lealtad.v2_sp_insertar_taller(p_nombretaller varchar, p_ciudad int, p_direccion_calle1 varchar,
    p_direccion_calle2 varchar, p_latitud numeric, p_longitud numeric, p_calle varchar, p_avenida varchar,
    p_coloniaid int, p_establecimientoid int, p_cantidad_empleados int, p_cantidad_vehiculos_atencion int,
    p_cantidad_elevadores int, p_cantidad_parqueos int, p_servicios_disponibles varchar,
    p_acepta_tarjetas_credito int, p_dias_atencion varchar, p_es_competidor boolean, p_categoria_id varchar,
    p_colonia_digitada varchar) RETURNS int AS $$
    INSERT INTO lealtad.talleres (nombretaller, ciudadid, direccion_calle1, direccion_calle2, latitud, longitud,
        calle, avenida, coloniaid, tipo_establecimiento, cantidad_empleados, cantidad_vehiculos_atencion,
        cantidad_elevadores, cantidad_parqueos, servicios_disponibles, acepta_tarjetas_credito, dias_atencion,
        es_competidor, categoria_id, colonia_digitada)
    VALUES (p_nombretaller, p_ciudad, p_direccion_calle1, p_direccion_calle2, p_latitud, p_longitud,
        p_calle, p_avenida, coalesce(p_coloniaid, lealtad.ft_recupera_id_colonia_no_definida(p_ciudad)),
        p_establecimientoid, coalesce(p_cantidad_empleados, 0),
        coalesce(p_cantidad_vehiculos_atencion, 0), coalesce(p_cantidad_elevadores, 0), coalesce(p_cantidad_parqueos, 0),
        p_servicios_disponibles::int[], coalesce(p_acepta_tarjetas_credito, 0) <> 0, p_dias_atencion::int[],
        coalesce(p_es_competidor, false), nullif(p_categoria_id, '')::int, p_colonia_digitada)
    RETURNING tallerid;
$$ LANGUAGE sql;

-- The workshop's new data; returns its id.
CREATE FUNCTION lealtad.v2_sp_actualizar_taller(p_tallerid int, p_nombretaller varchar, p_ciudad int,
    p_direccion_calle1 varchar, p_direccion_calle2 varchar, p_latitud numeric, p_longitud numeric, p_calle varchar,
    p_avenida varchar, p_coloniaid int, p_establecimientoid int, p_cantidad_empleados int,
    p_cantidad_vehiculos_atencion int, p_cantidad_elevadores int, p_cantidad_parqueos int,
    p_servicios_disponibles varchar, p_acepta_tarjetas_credito int, p_dias_atencion varchar, p_es_competidor boolean,
    p_categoria_id varchar, p_colonia_digitada varchar) RETURNS int AS $$
    UPDATE lealtad.talleres
       SET nombretaller = p_nombretaller, ciudadid = p_ciudad, direccion_calle1 = p_direccion_calle1,
           direccion_calle2 = p_direccion_calle2, latitud = p_latitud, longitud = p_longitud, calle = p_calle,
           avenida = p_avenida, coloniaid = coalesce(p_coloniaid, lealtad.ft_recupera_id_colonia_no_definida(p_ciudad)),
           tipo_establecimiento = p_establecimientoid,
           cantidad_empleados = coalesce(p_cantidad_empleados, 0),
           cantidad_vehiculos_atencion = coalesce(p_cantidad_vehiculos_atencion, 0),
           cantidad_elevadores = coalesce(p_cantidad_elevadores, 0), cantidad_parqueos = coalesce(p_cantidad_parqueos, 0),
           servicios_disponibles = p_servicios_disponibles::int[],
           acepta_tarjetas_credito = coalesce(p_acepta_tarjetas_credito, 0) <> 0,
           dias_atencion = p_dias_atencion::int[], es_competidor = coalesce(p_es_competidor, false),
           categoria_id = nullif(p_categoria_id, '')::int, colonia_digitada = p_colonia_digitada
     WHERE tallerid = p_tallerid
    RETURNING tallerid;
$$ LANGUAGE sql;

CREATE FUNCTION lealtad.sp_insertar_experto_en_taller(p_clienteid int, p_tallerid int) RETURNS boolean AS $$
    INSERT INTO lealtad.talleres_miembros (tallerid, cliente_experto_id) VALUES (p_tallerid, p_clienteid);
    SELECT true;
$$ LANGUAGE sql;

-- Moves the member, with its role, from one workshop to the other.
CREATE FUNCTION lealtad.sp_experto_cambiar_taller(p_clienteid int, p_talleractual int, p_nuevotaller int)
RETURNS boolean AS $$
BEGIN
    UPDATE lealtad.talleres_miembros SET tallerid = p_nuevotaller
     WHERE cliente_experto_id = p_clienteid AND tallerid = p_talleractual;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'El cliente % no es miembro del taller %', p_clienteid, p_talleractual;
    END IF;
    RETURN true;
END;
$$ LANGUAGE plpgsql;

CREATE FUNCTION lealtad.sp_cambiar_cargo_miembro_taller(p_clienteid int, p_tallerid int, p_cargo varchar)
RETURNS boolean AS $$
    UPDATE lealtad.talleres_miembros SET cargo = p_cargo WHERE cliente_experto_id = p_clienteid AND tallerid = p_tallerid;
    SELECT true;
$$ LANGUAGE sql;

-- The members of a workshop with their contact data and role.
CREATE FUNCTION accounts.ft_get_miembros_taller(p_tallerid int)
RETURNS TABLE (tallerid int, cliente_experto_id int, nombre text, telefono varchar, cargo varchar,
               correo_electronico varchar, fecha_nacimiento date) AS $$
    SELECT m.tallerid, m.cliente_experto_id, concat_ws(' ', c.nombres, c.apellido1, c.apellido2),
           coalesce(c.telefono_movil, c.telefono_fijo)::varchar, m.cargo, c.correo_electronico, c.fecha_nacimiento
      FROM lealtad.talleres_miembros m
      JOIN lealtad.clientes c ON c.clienteid = m.cliente_experto_id
     WHERE m.tallerid = p_tallerid
     ORDER BY 3;
$$ LANGUAGE sql STABLE;

-- Marks the premio as given to the customer; the points themselves go through Mis Puntos.
CREATE FUNCTION lealtad.sp_insertar_canje_premio(p_clienteid int, p_premioid int) RETURNS boolean AS $$
    INSERT INTO lealtad.premios_canje (clienteid, premioid) VALUES (p_clienteid, p_premioid);
    SELECT true;
$$ LANGUAGE sql;

CREATE FUNCTION lealtad.ft_carga_cuentas_vinculadas_a_taller(p_taller_id int)
RETURNS TABLE (cuenta varchar, nombre_comercial varchar, direccion varchar, telefono varchar, activa boolean) AS $$
    SELECT c.cuenta, c.nombre_comercial, c.direccion, c.telefono, c.activa
      FROM lealtad.talleres_cuentas_credito v
      JOIN lealtad.cuentas_credito c ON c.cuenta = v.cuenta
     WHERE v.tallerid = p_taller_id
     ORDER BY c.cuenta;
$$ LANGUAGE sql STABLE;

-- The credit accounts whose number or trade name holds the text, with the workshop each is linked to.
CREATE FUNCTION lealtad.ft_busqueda_cuentas_credito(p_texto varchar)
RETURNS TABLE (cuenta varchar, nombre_comercial varchar, direccion varchar, telefono varchar, activa boolean, taller varchar) AS $$
    SELECT c.cuenta, c.nombre_comercial, c.direccion, c.telefono, c.activa,
           (SELECT string_agg(t.nombretaller, ', ') FROM lealtad.talleres_cuentas_credito v
              JOIN lealtad.talleres t ON t.tallerid = v.tallerid WHERE v.cuenta = c.cuenta)::varchar
      FROM lealtad.cuentas_credito c
     WHERE c.cuenta ILIKE '%' || coalesce(p_texto, '') || '%' OR c.nombre_comercial ILIKE '%' || coalesce(p_texto, '') || '%'
     ORDER BY c.nombre_comercial;
$$ LANGUAGE sql STABLE;

CREATE FUNCTION lealtad.ft_vincular_taller_y_cuenta_credito(p_cuenta_credito varchar, p_taller_id int) RETURNS boolean AS $$
    INSERT INTO lealtad.talleres_cuentas_credito (tallerid, cuenta) VALUES (p_taller_id, p_cuenta_credito);
    SELECT true;
$$ LANGUAGE sql;

CREATE FUNCTION lealtad.ft_borrar_desvincular_taller_y_cuenta_credito(p_cuenta_credito varchar, p_taller_id int)
RETURNS boolean AS $$
    DELETE FROM lealtad.talleres_cuentas_credito WHERE cuenta = p_cuenta_credito AND tallerid = p_taller_id;
    SELECT true;
$$ LANGUAGE sql;

-- A new loyalty customer (ClienteTMP); returns its id.
CREATE FUNCTION lealtad.v7_sp_insert_cliente_lealtad(p_tipo_cliente int, p_tarjetaid int, p_nombres varchar,
    p_apellido1 varchar, p_apellido2 varchar, p_cedula varchar, p_fecha_nacimiento date, p_correo_electronico varchar,
    p_genero varchar, p_ocupacion varchar, p_recibe_campania boolean, p_celular1 varchar, p_celular2 varchar,
    p_celular3 varchar, p_bb_pin varchar, p_telefono_fijo varchar, p_direccion_calle varchar, p_referencia varchar,
    p_ciudad varchar, p_departamento varchar, p_pais varchar, p_marca_vehiculo_posee varchar,
    p_modelo_vehiculo_posee varchar, p_uso_vehiculo varchar, p_cantidad_vehiculos varchar,
    p_preferencia_pasatiempo varchar, p_redes_sociales varchar, p_empresa_taller varchar, p_cargo varchar,
    p_duenio_taller varchar, p_anios_experiencia int, p_area_laboral_experiencia varchar,
    p_interesado_capacitaciones boolean, p_temas_interes varchar, p_sucursal varchar, p_telefono_oficina varchar,
    p_anio_vehiculo int, p_colonia_id int, p_codigo_publico varchar, p_sincronizado_con_mis_puntos boolean,
    p_script_insert_mis_puntos varchar, p_madre_validada boolean) RETURNS int AS $$
    INSERT INTO lealtad.clientes (tipo_cliente, tarjetaid, nombres, apellido1, apellido2, cedula, fecha_nacimiento,
        correo_electronico, genero, ocupacion, recibe_campania, telefono_movil, celular2, celular3, bb_pin,
        telefono_fijo, direccion_calle, direccion_referencia, ciudad, departamento, pais, marca_vehiculo_posee,
        modelo_vehiculo_posee, uso_vehiculo, cantidad_vehiculos, preferencia_pasatiempo, redes_sociales,
        empresa_taller, cargo, duenio_taller, anios_experiencia, area_laboral_experiencia, interesado_capacitaciones,
        temas_interes, sucursal, telefono_oficina, anio_vehiculo, coloniaid, codigo_publico,
        sincronizado_con_mis_puntos, script_insert_mis_puntos, madre_validada)
    VALUES (p_tipo_cliente, p_tarjetaid, p_nombres, p_apellido1, p_apellido2, p_cedula, p_fecha_nacimiento,
        p_correo_electronico, p_genero, p_ocupacion, coalesce(p_recibe_campania, false), p_celular1, p_celular2,
        p_celular3, p_bb_pin, p_telefono_fijo, p_direccion_calle, p_referencia, p_ciudad, p_departamento, p_pais,
        p_marca_vehiculo_posee, p_modelo_vehiculo_posee, p_uso_vehiculo, p_cantidad_vehiculos,
        p_preferencia_pasatiempo, p_redes_sociales, p_empresa_taller, p_cargo, p_duenio_taller, p_anios_experiencia,
        p_area_laboral_experiencia, coalesce(p_interesado_capacitaciones, false), p_temas_interes, p_sucursal,
        p_telefono_oficina, p_anio_vehiculo, nullif(p_colonia_id, 0), p_codigo_publico,
        coalesce(p_sincronizado_con_mis_puntos, false), p_script_insert_mis_puntos, coalesce(p_madre_validada, false))
    RETURNING clienteid;
$$ LANGUAGE sql;
