-- Loyalty customers and their cards (frmConsultaClientes, frmReemplazoTarjeta,
-- frmMegaConsultaClientesLealtad, frmResumenDatosClienteLealtad, rptEstadoDeCuenta_Core): the
-- customer search, the card replacements and their log, the rewards catalogue, the purchase
-- history, the summary of a customer and the points statement. Customers, points and invoices
-- are in 00_compartido.sql. In these functions p_tipo_cliente is 1 Exclusivo, 2 Experto.

-- Customers whose name, identity number or card holds the text.
CREATE FUNCTION lealtad.ft_busqueda_clientes_lealtad(p_texto varchar)
RETURNS TABLE (clienteid int, tarjetaid int, nombre varchar, cedula varchar, tipo_cliente varchar, cliente_activo boolean) AS $$
    SELECT c.clienteid, c.tarjetaid,
           concat_ws(' ', c.nombres, c.apellido1, c.apellido2)::varchar,
           c.cedula,
           (CASE c.tipo_cliente WHEN 1 THEN 'EXCLUSIVO' WHEN 2 THEN 'EXPERTO' ELSE 'NO DEFINIDO' END)::varchar,
           c.cliente_activo
      FROM lealtad.clientes c
     WHERE concat_ws(' ', c.nombres, c.apellido1, c.apellido2) ILIKE '%' || p_texto || '%'
        OR c.cedula ILIKE '%' || p_texto || '%'
        OR c.tarjetaid::text = p_texto
     ORDER BY 3
     LIMIT 500;
$$ LANGUAGE sql;

-- Each card replacement: the customer moves from the old card to the new one.
CREATE TABLE lealtad.clientes_reemplazos_tarjeta (
    reemplazoid    serial PRIMARY KEY,
    clienteid      int NOT NULL REFERENCES lealtad.clientes,
    tarjeta_vieja  int NOT NULL,
    tarjeta_nueva  int NOT NULL,
    usuario        varchar(60),
    sucursal       varchar(10),
    fecha_hora     timestamp NOT NULL DEFAULT now()
);

-- Moves the customer of the old card to the new card and logs it; returns the customer (null
-- when the old card has none).
CREATE FUNCTION lealtad.sp_reemplazar_tarjeta_cliente(p_tarjeta_vieja int, p_tarjeta_nueva int,
    p_usuario varchar, p_sucursal varchar) RETURNS int AS $$
    WITH cliente AS (
        UPDATE lealtad.clientes SET tarjetaid = p_tarjeta_nueva
         WHERE clienteid = (SELECT min(clienteid) FROM lealtad.clientes WHERE tarjetaid = p_tarjeta_vieja)
        RETURNING clienteid)
    INSERT INTO lealtad.clientes_reemplazos_tarjeta (clienteid, tarjeta_vieja, tarjeta_nueva, usuario, sucursal)
    SELECT clienteid, p_tarjeta_vieja, p_tarjeta_nueva, p_usuario, p_sucursal FROM cliente
    RETURNING clienteid;
$$ LANGUAGE sql;

-- The products a customer can take for points.
CREATE TABLE lealtad_premios.canje_detalle (
    canje_detalle_id serial PRIMARY KEY,
    codigo_producto  varchar(30) NOT NULL REFERENCES public.productos,
    puntos           int NOT NULL,
    tiene_imagen     boolean NOT NULL DEFAULT false,
    activo           boolean NOT NULL DEFAULT true
);

CREATE FUNCTION lealtad_premios.ft_devuelve_premios()
RETURNS TABLE (canje_detalle_id int, codigo_producto varchar, descripcion_producto varchar, tiene_imagen boolean,
               busqueda varchar, puntos int) AS $$
    SELECT d.canje_detalle_id, d.codigo_producto, p.descripcion, d.tiene_imagen,
           (d.codigo_producto || ' ' || p.descripcion)::varchar, d.puntos
      FROM lealtad_premios.canje_detalle d
      JOIN public.productos p ON p.codigoproducto = d.codigo_producto
     WHERE d.activo AND NOT p.inhabilitado
     ORDER BY d.puntos, p.descripcion;
$$ LANGUAGE sql;

-- The invoices of the customer as Exclusivo (1) or Experto (2), with the points each earned.
CREATE FUNCTION lealtad.ft_carga_detalle_moviemientos_cliente_lealtad(p_cliente_id int, p_tipo_cliente int)
RETURNS TABLE (numerofactura varchar, sucursal varchar, nombrecliente varchar, codigovendedor varchar, ticketid int,
               fechaemision timestamp, subtotal numeric, descuento numeric, impuesto numeric, total numeric, nula boolean,
               formapago varchar, exclusivoid int, expertoid int, taller_id_experto int, cuentacredito varchar,
               tipofactura varchar, ordenid int, formapago_id int, nombre_vendedor varchar, puntos_obtenidos int,
               numerocotizacion varchar) AS $$
    SELECT f.numerofactura, f.sucursal, f.nombrecliente, f.codigovendedor, f.ticketid, f.fechaemision, f.subtotal,
           f.descuento, f.impuesto, f.total, f.nula, f.formapago, f.exclusivoid, f.expertoid,
           (SELECT min(m.tallerid) FROM lealtad.talleres_miembros m WHERE m.cliente_experto_id = f.expertoid),
           f.cuentacredito, f.tipofactura, f.ordenid, f.formapago_id, f.nombre_vendedor,
           (SELECT coalesce(sum(mp.puntos), 0)::int FROM lealtad.movimientos_puntos mp
             WHERE mp.clienteid = p_cliente_id AND mp.sucursal = f.sucursal AND mp.numerofactura = f.numerofactura),
           f.numerocotizacion
      FROM lealtad.facturas f
     WHERE (p_tipo_cliente = 1 AND f.exclusivoid = p_cliente_id)
        OR (p_tipo_cliente = 2 AND f.expertoid = p_cliente_id)
     ORDER BY f.fechaemision DESC;
$$ LANGUAGE sql;

-- The summary of a customer, as text for the labels: birthday and age, how often they come, the
-- last visit, the average bought per month, the share of visits (invoices) that were purchases
-- (not void), membership, and the profile update (the canje of premio 1, the reward for
-- updating one's data).
CREATE FUNCTION lealtad.sp_devuelve_resumen_cliente_lealtad(p_clienteid int)
RETURNS TABLE (nombre_cliente varchar, tarjetaid int, cumpleanios varchar, edad varchar, visita_cada varchar,
               ultima_visita varchar, compra_promedio varchar, compra_el_porciento_de_veces varchar,
               compra_tanto_de_total_compras varchar, tipo_cliente int, miembro_desde varchar,
               miembro_actualizado boolean, fecha_miembro_actualizado varchar) AS $$
DECLARE
    c lealtad.clientes%ROWTYPE;
    v_visitas int; v_compras int; v_primera timestamp; v_ultima timestamp; v_total numeric;
    v_meses int; v_dias numeric; v_actualizado timestamp;
BEGIN
    SELECT * INTO c FROM lealtad.clientes WHERE clientes.clienteid = p_clienteid;
    IF NOT FOUND THEN RETURN; END IF;
    SELECT count(*), count(*) FILTER (WHERE NOT f.nula), min(f.fechaemision), max(f.fechaemision),
           coalesce(sum(f.total) FILTER (WHERE NOT f.nula), 0)
      INTO v_visitas, v_compras, v_primera, v_ultima, v_total
      FROM lealtad.facturas f WHERE f.exclusivoid = p_clienteid OR f.expertoid = p_clienteid;
    SELECT max(pc.fecha_hora) INTO v_actualizado
      FROM lealtad.premios_canje pc WHERE pc.clienteid = p_clienteid AND pc.premioid = 1;
    v_meses := greatest(1, (extract(year FROM age(now(), coalesce(v_primera, now()))) * 12
                            + extract(month FROM age(now(), coalesce(v_primera, now()))))::int);
    v_dias := CASE WHEN v_visitas > 1 THEN extract(epoch FROM v_ultima - v_primera) / 86400 / (v_visitas - 1) END;

    nombre_cliente := concat_ws(' ', c.nombres, c.apellido1, c.apellido2);
    tarjetaid := c.tarjetaid;
    cumpleanios := coalesce(to_char(c.fecha_nacimiento, 'DD TMMonth'), 'Sin fecha');
    edad := coalesce(extract(year FROM age(c.fecha_nacimiento))::int::varchar, '-');
    visita_cada := CASE WHEN v_dias IS NULL THEN 'Sin visitas repetidas'
                        WHEN v_dias <= 7 THEN 'Todas las semanas'
                        ELSE round(v_dias) || ' días' END;
    ultima_visita := CASE WHEN v_ultima IS NULL THEN 'Sin visitas'
                          ELSE ((extract(year FROM age(now(), v_ultima)) * 12 + extract(month FROM age(now(), v_ultima)))::int)
                               || ' meses / ' || to_char(v_ultima, 'TMDy, DD TMMon YYYY') END;
    compra_promedio := 'LPS ' || to_char(v_total / v_meses, 'FM999,999,990.00') || ' x mes';
    compra_el_porciento_de_veces := CASE WHEN v_visitas = 0 THEN '0' ELSE round(v_compras * 100.0 / v_visitas)::varchar END
                                    || '% de las veces';
    compra_tanto_de_total_compras := v_compras || ' compras en ' || v_visitas || ' visitas';
    tipo_cliente := c.tipo_cliente;
    miembro_desde := to_char(c.fecha_hora_posteo, 'TMMon-YYYY') || ' / '
                     || ((extract(year FROM age(now(), c.fecha_hora_posteo)) * 12
                          + extract(month FROM age(now(), c.fecha_hora_posteo)))::int) || ' Meses';
    miembro_actualizado := v_actualizado IS NOT NULL;
    fecha_miembro_actualizado := CASE WHEN v_actualizado IS NULL THEN 'Sin actualizar'
                                      ELSE to_char(v_actualizado, 'DD TMMon YYYY') || ' / '
                                           || ((extract(year FROM age(now(), v_actualizado)) * 12
                                                + extract(month FROM age(now(), v_actualizado)))::int) || ' mes' END;
    RETURN NEXT;
END;
$$ LANGUAGE plpgsql;

-- The points statement of a customer between two dates: each movement with the balance after it
-- (counting every movement before the range).
CREATE FUNCTION lealtad.ft_estado_de_cuenta_cliente(p_clienteid int, p_desde date, p_hasta date)
RETURNS TABLE (fecha_hora timestamp, sucursal varchar, numerofactura varchar, concepto varchar, puntos int, saldo int) AS $$
    SELECT * FROM (
        SELECT m.fecha_hora, m.sucursal, m.numerofactura, m.concepto, m.puntos,
               (sum(m.puntos) OVER (ORDER BY m.fecha_hora, m.movimientoid))::int
          FROM lealtad.movimientos_puntos m
         WHERE m.clienteid = p_clienteid AND m.fecha_hora < p_hasta + 1) s
     WHERE s.fecha_hora >= p_desde
     ORDER BY s.fecha_hora;
$$ LANGUAGE sql;
