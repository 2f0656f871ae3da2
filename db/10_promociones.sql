-- Promotions (issue 8): the promotions of the marketing department, their product and client
-- queries, the branches where each one is enabled, and the special "buy X from list A, take Y
-- from list B" promotions. Branches are public.localidades (00_compartido.sql).

-- The promotion types that the code's enums name (frmAgregarNuevaPromocion.Tipos_Promociones_Mercadeo).
CREATE TABLE lealtad.promociones_tipos (
    tipo_promocion int PRIMARY KEY,
    descripcion    varchar(100) NOT NULL,
    prioridad      int NOT NULL
);

INSERT INTO lealtad.promociones_tipos (tipo_promocion, descripcion, prioridad) VALUES
    (1, 'PRODUCTO EN LIQUIDACION', 1),
    (2, 'PRODUCTO CON PRECIO EN OFERTA', 2),
    (3, 'PRODUCTO CON DESCUENTO PROMOCIONAL', 3),
    (4, 'PROMOCION COMPRE X UNIDADES LLEVE Z', 4),
    (5, 'PROMOCION MEJORA DE PRECIO EN COMPRA POR LOTE', 5),
    (6, 'PROMOCION MULTIPLICA PUNTOS', 6),
    (7, 'PROMOCION DESCUENTO MINIMO OBLIGATORIO', 7);

-- Promocion.RecuperarRegistro reads every column with a typed getter, so none is left NULL but
-- the weekday array (read as PgSqlArray, which knows NULL).
CREATE TABLE lealtad.promociones (
    promocionid   serial PRIMARY KEY,
    descripcion   varchar(200) NOT NULL,
    fecha_desde   date NOT NULL,
    fecha_hasta   date NOT NULL,
    activa        boolean NOT NULL DEFAULT true,
    tipo_promocion int NOT NULL REFERENCES lealtad.promociones_tipos,
    porcentaje_utilidad_adicional_producto_en_liquidacion numeric(8,2) NOT NULL DEFAULT 0,
    porcentaje_descuento_promocion_por_descuento numeric(8,2) NOT NULL DEFAULT 0,
    porcentaje_descuento_sobre_precio_en_oferta numeric(8,2) NOT NULL DEFAULT 0,
    compre_x_unidades int NOT NULL DEFAULT 0,
    lleve_y_unidades  int NOT NULL DEFAULT 0,
    porcentaje_descuento_unidades_lleva numeric(8,2) NOT NULL DEFAULT 0,
    codigoproducto        varchar(50) NOT NULL DEFAULT '',
    codigoproductos_query text NOT NULL DEFAULT '',
    hora_inicio   time NOT NULL DEFAULT '00:00:00',
    hora_fin      time NOT NULL DEFAULT '00:00:00',
    unidades_por_lote int NOT NULL DEFAULT 0,
    valor_descuento_por_lote numeric(12,2) NOT NULL DEFAULT 0,
    porcentaje_descuento_por_lote numeric(8,2) NOT NULL DEFAULT 0,
    es_excluyente boolean NOT NULL DEFAULT false,
    aplica_cualquier_forma_pago boolean NOT NULL DEFAULT false,
    multiplicador_puntos numeric(8,2) NOT NULL DEFAULT 0,
    multiplica_puntos_dias_semana int[],
    aplica_cualquier_cliente boolean NOT NULL DEFAULT false
);

-- Each query_string is a SELECT whose first column is a product code.
CREATE TABLE lealtad.promociones_detalle_productos (
    detalleid    serial PRIMARY KEY,
    promocionid  int NOT NULL REFERENCES lealtad.promociones ON DELETE CASCADE,
    query_string text NOT NULL
);

-- Each query_string is a SELECT whose first column is a loyalty client id; descripcion is the
-- text that Promocion.Devuelve_Target_Promocion joins.
CREATE TABLE lealtad.promociones_detalle_clientes (
    detalleid    serial PRIMARY KEY,
    promocionid  int NOT NULL REFERENCES lealtad.promociones ON DELETE CASCADE,
    query_string text NOT NULL,
    descripcion  text GENERATED ALWAYS AS (query_string) STORED
);

-- The branches where a promotion is enabled.
CREATE TABLE lealtad.promociones_sucursales (
    registroid  serial PRIMARY KEY,
    promocionid int NOT NULL REFERENCES lealtad.promociones ON DELETE CASCADE,
    sucursal    varchar(10) NOT NULL,
    habilitada  boolean NOT NULL DEFAULT false,
    UNIQUE (promocionid, sucursal)
);

CREATE TABLE lealtad.promociones_especiales (
    id                   serial PRIMARY KEY,
    descripcion          varchar(200) NOT NULL,
    cantidad_x           int NOT NULL DEFAULT 1,
    query_lista_a        text NOT NULL DEFAULT '',
    cantidad_y           int NOT NULL DEFAULT 1,
    query_lista_b        text NOT NULL DEFAULT '',
    porcentaje_descuento numeric(8,2) NOT NULL DEFAULT 0,
    habilitada           boolean NOT NULL DEFAULT false,
    fecha_creada         timestamp NOT NULL DEFAULT now(),
    es_excluyente        boolean NOT NULL DEFAULT false
);

CREATE TABLE lealtad.promociones_especiales_sucursales (
    promo_id int NOT NULL REFERENCES lealtad.promociones_especiales ON DELETE CASCADE,
    sucursal varchar(10) NOT NULL,
    activa   boolean NOT NULL DEFAULT false,
    PRIMARY KEY (promo_id, sucursal)
);

-- True when the first column of some row of the SELECT p_query, trimmed, equals p_valor.
CREATE FUNCTION lealtad.ft_query_contiene(p_query text, p_valor text) RETURNS boolean AS $$
DECLARE
    v_encontrado boolean;
BEGIN
    EXECUTE format('SELECT EXISTS (SELECT 1 FROM (%s) AS q(c) WHERE trim(q.c::text) = $1)', rtrim(p_query, '; '))
       INTO v_encontrado USING trim(p_valor);
    RETURN v_encontrado;
END;
$$ LANGUAGE plpgsql;

-- The promotions that are active, within their dates today and enabled at the branch.
CREATE FUNCTION lealtad.sp_devuelve_promociones_vigentes_en_sucursal(sucursal varchar)
RETURNS TABLE (promocionid int) AS $$
    SELECT p.promocionid
      FROM lealtad.promociones p
      JOIN lealtad.promociones_sucursales s ON s.promocionid = p.promocionid
     WHERE s.sucursal = $1 AND s.habilitada AND p.activa
       AND current_date BETWEEN p.fecha_desde AND p.fecha_hasta
     ORDER BY p.promocionid;
$$ LANGUAGE sql;

-- True when the product is in a current liquidation promotion that applies to every client.
CREATE FUNCTION lealtad.ft_devuelve_true_si_producto_esta_en_promo_aplica_a_todos_clien(p_codigo_producto varchar, p_sucursal varchar)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1
      FROM lealtad.sp_devuelve_promociones_vigentes_en_sucursal(p_sucursal) v
      JOIN lealtad.promociones p ON p.promocionid = v.promocionid
      JOIN lealtad.promociones_detalle_productos d ON d.promocionid = p.promocionid
     WHERE p.aplica_cualquier_cliente AND p.tipo_promocion = 1
       AND lealtad.ft_query_contiene(d.query_string, p_codigo_producto));
$$ LANGUAGE sql;

CREATE FUNCTION lealtad.ft_retorna_si_hay_promo_apply_all_activa(p_sucursal varchar) RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1
      FROM lealtad.sp_devuelve_promociones_vigentes_en_sucursal(p_sucursal) v
      JOIN lealtad.promociones p ON p.promocionid = v.promocionid
     WHERE p.aplica_cualquier_cliente);
$$ LANGUAGE sql;

CREATE FUNCTION lealtad.ft_verificamos_si_la_promo_activa_es_liquidacion(p_sucursal varchar) RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1
      FROM lealtad.sp_devuelve_promociones_vigentes_en_sucursal(p_sucursal) v
      JOIN lealtad.promociones p ON p.promocionid = v.promocionid
     WHERE p.aplica_cualquier_cliente AND p.tipo_promocion = 1);
$$ LANGUAGE sql;

-- The current promotions at the branch that hold the product and reach the client: one row
-- (sucursal, promocionid, codigoproducto) for each.
CREATE FUNCTION lealtad.ft_detalle_promos_aplica_cliente(p_sucursal varchar, p_cliente_id int, p_codigo_producto varchar)
RETURNS TABLE (sucursal varchar, promocionid int, codigoproducto varchar) AS $$
    SELECT p_sucursal, p.promocionid, p_codigo_producto
      FROM lealtad.sp_devuelve_promociones_vigentes_en_sucursal(p_sucursal) v
      JOIN lealtad.promociones p ON p.promocionid = v.promocionid
     WHERE EXISTS (SELECT 1 FROM lealtad.promociones_detalle_productos d
                    WHERE d.promocionid = p.promocionid
                      AND lealtad.ft_query_contiene(d.query_string, p_codigo_producto))
       AND (p.aplica_cualquier_cliente
            OR EXISTS (SELECT 1 FROM lealtad.promociones_detalle_clientes c
                        WHERE c.promocionid = p.promocionid
                          AND lealtad.ft_query_contiene(c.query_string, p_cliente_id::text)))
     ORDER BY p.promocionid;
$$ LANGUAGE sql;

CREATE FUNCTION lealtad.ft_actualizar_promo_aplica_a_todos_los_clientes(p_aplica_cualquier_cliente boolean, p_promoid int)
RETURNS boolean AS $$
BEGIN
    UPDATE lealtad.promociones SET aplica_cualquier_cliente = p_aplica_cualquier_cliente WHERE promocionid = p_promoid;
    RETURN FOUND;
END;
$$ LANGUAGE plpgsql;

CREATE FUNCTION lealtad.ft_actualizar_promo_aplica_cualquier_forma_pago(fp boolean, p_promoid int)
RETURNS boolean AS $$
BEGIN
    UPDATE lealtad.promociones SET aplica_cualquier_forma_pago = fp WHERE promocionid = p_promoid;
    RETURN FOUND;
END;
$$ LANGUAGE plpgsql;

-- The callers bind the percentages and unit counts as text (VarChar); the query text goes to
-- codigoproductos_query, and NULL hours or query are stored as their defaults.
CREATE FUNCTION lealtad.sp_insert_promocion_v2(
    descripcion varchar, fecha_inicio date, fecha_final date, promocion_activa boolean, tipo_promocion int,
    porcentaje_utilidad_liquidacion varchar, porcentaje_descuento_promocion_por_descuento varchar,
    porcentaje_descuento_sobre_precio_normal varchar, compre_x_unidades varchar, lleve_y_unidades varchar,
    porcentaje_descuento_en_unidades_que_lleva varchar, codigoproducto varchar, hora_inicio time, hora_fin time,
    multiplicador_puntos numeric, dias_semana int[])
RETURNS int AS $$
    INSERT INTO lealtad.promociones (descripcion, fecha_desde, fecha_hasta, activa, tipo_promocion,
           porcentaje_utilidad_adicional_producto_en_liquidacion, porcentaje_descuento_promocion_por_descuento,
           porcentaje_descuento_sobre_precio_en_oferta, compre_x_unidades, lleve_y_unidades,
           porcentaje_descuento_unidades_lleva, codigoproductos_query, hora_inicio, hora_fin,
           multiplicador_puntos, multiplica_puntos_dias_semana)
    VALUES ($1, $2, $3, coalesce($4, true), $5,
           coalesce(nullif($6, '')::numeric, 0), coalesce(nullif($7, '')::numeric, 0),
           coalesce(nullif($8, '')::numeric, 0), coalesce(nullif($9, '')::numeric, 0)::int,
           coalesce(nullif($10, '')::numeric, 0)::int, coalesce(nullif($11, '')::numeric, 0),
           coalesce($12, ''), coalesce($13, '00:00:00'), coalesce($14, '00:00:00'), coalesce($15, 0), $16)
    RETURNING promocionid;
$$ LANGUAGE sql;

-- frmModificarPromocion binds promocionid as text (VarChar).
CREATE FUNCTION lealtad.sp_update_promocion_v2(
    promocionid varchar, descripcion varchar, fecha_inicio date, fecha_final date, promocion_activa boolean,
    tipo_promocion int, porcentaje_utilidad_liquidacion varchar, porcentaje_descuento_promocion_por_descuento varchar,
    porcentaje_descuento_sobre_precio_normal varchar, compre_x_unidades varchar, lleve_y_unidades varchar,
    porcentaje_descuento_en_unidades_que_lleva varchar, codigoproducto varchar, hora_inicio time, hora_fin time,
    multiplicador_puntos numeric, dias_semana int[])
RETURNS int AS $$
    UPDATE lealtad.promociones p
       SET descripcion = $2, fecha_desde = $3, fecha_hasta = $4, activa = coalesce($5, true), tipo_promocion = $6,
           porcentaje_utilidad_adicional_producto_en_liquidacion = coalesce(nullif($7, '')::numeric, 0),
           porcentaje_descuento_promocion_por_descuento = coalesce(nullif($8, '')::numeric, 0),
           porcentaje_descuento_sobre_precio_en_oferta = coalesce(nullif($9, '')::numeric, 0),
           compre_x_unidades = coalesce(nullif($10, '')::numeric, 0)::int,
           lleve_y_unidades = coalesce(nullif($11, '')::numeric, 0)::int,
           porcentaje_descuento_unidades_lleva = coalesce(nullif($12, '')::numeric, 0),
           codigoproductos_query = coalesce($13, ''), hora_inicio = coalesce($14, '00:00:00'),
           hora_fin = coalesce($15, '00:00:00'), multiplicador_puntos = coalesce($16, 0),
           multiplica_puntos_dias_semana = $17
     WHERE p.promocionid = $1::int
    RETURNING p.promocionid;
$$ LANGUAGE sql;

-- Every branch, with the promotion's row for it when there is one (registroid NULL otherwise).
CREATE FUNCTION lealtad.sp_devuelve_detalle_sucursales_promocion(p_promocionid int)
RETURNS TABLE (registroid int, promocionid int, sucursal varchar, descripcion varchar, habilitada boolean) AS $$
BEGIN
    RETURN QUERY
    SELECT s.registroid, $1, l.sucursal::varchar, l.descripcion::varchar, coalesce(s.habilitada, false)
      FROM public.localidades l
      LEFT JOIN lealtad.promociones_sucursales s ON s.promocionid = $1 AND s.sucursal = l.sucursal
     ORDER BY l.sucursal;
END;
$$ LANGUAGE plpgsql;

CREATE FUNCTION lealtad.sp_actualizar_estado_sucursal_promocion(promocionid int, registroid int, sucursal varchar, habilitado boolean)
RETURNS boolean AS $$
    INSERT INTO lealtad.promociones_sucursales (promocionid, sucursal, habilitada)
    VALUES ($1, $3, $4)
    ON CONFLICT (promocionid, sucursal) DO UPDATE SET habilitada = EXCLUDED.habilitada;
    SELECT true;
$$ LANGUAGE sql;

CREATE FUNCTION lealtad.ft_recuperar_registro_promociones_especiales(p_id_promocion int)
RETURNS SETOF lealtad.promociones_especiales AS $$
    SELECT * FROM lealtad.promociones_especiales WHERE id = p_id_promocion;
$$ LANGUAGE sql;

CREATE FUNCTION lealtad.ft_habilitar_deshabilitar_promocion_especial(p_promo_id int, p_habilitada boolean)
RETURNS boolean AS $$
BEGIN
    UPDATE lealtad.promociones_especiales SET habilitada = p_habilitada WHERE id = p_promo_id;
    RETURN FOUND;
END;
$$ LANGUAGE plpgsql;

-- PromocionEspecialCompreXLleveYListas binds p_promocion_id as text (VarChar).
CREATE FUNCTION lealtad.ft_actualizar_configuracion_de_promocion_especial(p_cantidad_x int, p_query_lista_a varchar,
    p_cantidad_y int, p_porcentaje_descuento numeric, p_query_lista_b varchar, p_promocion_id varchar)
RETURNS boolean AS $$
BEGIN
    UPDATE lealtad.promociones_especiales
       SET cantidad_x = p_cantidad_x, query_lista_a = p_query_lista_a, cantidad_y = p_cantidad_y,
           porcentaje_descuento = p_porcentaje_descuento, query_lista_b = p_query_lista_b
     WHERE id = p_promocion_id::int;
    RETURN FOUND;
END;
$$ LANGUAGE plpgsql;

CREATE FUNCTION lealtad.ft_insert_update_sucursal_promo_activa(p_promoid int, p_sucursal varchar, p_activa boolean)
RETURNS boolean AS $$
    INSERT INTO lealtad.promociones_especiales_sucursales (promo_id, sucursal, activa)
    VALUES (p_promoid, p_sucursal, p_activa)
    ON CONFLICT (promo_id, sucursal) DO UPDATE SET activa = EXCLUDED.activa;
    SELECT true;
$$ LANGUAGE sql;

CREATE FUNCTION lealtad.ft_consulta_promocion_activa_sucursal(p_sucursal varchar, p_promo_id int) RETURNS boolean AS $$
    SELECT coalesce((SELECT activa FROM lealtad.promociones_especiales_sucursales
                      WHERE promo_id = p_promo_id AND sucursal = p_sucursal), false);
$$ LANGUAGE sql;
