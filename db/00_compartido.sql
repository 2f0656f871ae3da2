-- The schemas, and the tables that several parts share: the país -> departamento -> ciudad ->
-- sector -> colonia geography, branches, products, customers, invoices, workshops, credit accounts.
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
    tipo           varchar(20),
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

-- Branches: what Galnelin.Core.Sucursal and the map code read.
CREATE TABLE public.localidades (
    sucursal    varchar(10) PRIMARY KEY,
    descripcion varchar(100) NOT NULL,
    direccion   varchar(250),
    latitud     numeric(12,8),
    longitud    numeric(12,8),
    activa      boolean NOT NULL DEFAULT true
);

-- Products: what Galnelin.Core.Producto reads.
CREATE TABLE public.productos (
    codigoproducto varchar(30) PRIMARY KEY,
    descripcion    varchar(200) NOT NULL,
    inhabilitado   boolean NOT NULL DEFAULT false
);

-- Loyalty customers (Core.Lealtad.Clases.ClienteLealtad). tipo_cliente: 1 Exclusivo, 2 Experto.
CREATE TABLE lealtad.clientes (
    clienteid                   serial PRIMARY KEY,
    tarjetaid                   int,
    tipo_cliente                int NOT NULL DEFAULT 0,
    nombres                     varchar(100) NOT NULL,
    apellido1                   varchar(60),
    apellido2                   varchar(60),
    cedula                      varchar(30),
    fecha_nacimiento            date,
    correo_electronico          varchar(150),
    genero                      varchar(1),
    ocupacion                   varchar(100),
    recibe_campania             boolean NOT NULL DEFAULT false,
    telefono_movil              varchar(30),
    celular2                    varchar(30),
    celular3                    varchar(30),
    bb_pin                      varchar(30),
    telefono_fijo               varchar(30),
    telefono_oficina            varchar(30),
    direccion_calle             varchar(250),
    direccion_referencia        varchar(250),
    ciudad                      varchar(100),
    departamento                varchar(100),
    pais                        varchar(100),
    coloniaid                   int REFERENCES lealtad.direcciones_ciudades_barrios_colonias,
    marca_vehiculo_posee        varchar(250),
    modelo_vehiculo_posee       varchar(250),
    uso_vehiculo                varchar(250),
    cantidad_vehiculos          varchar(250),
    anio_vehiculo               int,
    preferencia_pasatiempo      varchar(250),
    redes_sociales              varchar(250),
    empresa_taller              varchar(250),
    cargo                       varchar(250),
    duenio_taller               varchar(250),
    anios_experiencia           int,
    area_laboral_experiencia    varchar(250),
    interesado_capacitaciones   boolean NOT NULL DEFAULT false,
    temas_interes               varchar(250),
    sucursal                    varchar(10),
    codigo_publico              varchar(30),
    sincronizado_con_mis_puntos boolean NOT NULL DEFAULT false,
    script_insert_mis_puntos    text,
    madre_validada              boolean NOT NULL DEFAULT false,
    cliente_activo              boolean NOT NULL DEFAULT true,
    fecha_hora_posteo           timestamp NOT NULL DEFAULT now()
);
CREATE INDEX ON lealtad.clientes (tarjetaid);

-- A customer's points: what each sale earns (puntos > 0) and each redemption spends (puntos < 0).
CREATE TABLE lealtad.movimientos_puntos (
    movimientoid  serial PRIMARY KEY,
    clienteid     int NOT NULL REFERENCES lealtad.clientes,
    sucursal      varchar(10),
    fecha_hora    timestamp NOT NULL DEFAULT now(),
    numerofactura varchar(30),
    concepto      varchar(100),
    puntos        int NOT NULL
);
CREATE INDEX ON lealtad.movimientos_puntos (clienteid);

-- The sales invoices of the branches, with the loyalty customers and the credit account they name.
CREATE TABLE lealtad.facturas (
    numerofactura  varchar(30) NOT NULL,
    sucursal       varchar(10) NOT NULL,
    fechaemision   timestamp NOT NULL DEFAULT now(),
    nombrecliente  varchar(150),
    total          numeric(14, 2) NOT NULL DEFAULT 0,
    nula           boolean NOT NULL DEFAULT false,
    exclusivoid    int REFERENCES lealtad.clientes,
    expertoid      int REFERENCES lealtad.clientes,
    cuentacredito  varchar(20),
    -- what the customer's purchase history shows (frmMegaConsultaClientesLealtad)
    codigovendedor   varchar(20),
    nombre_vendedor  varchar(100),
    ticketid         int,
    subtotal         numeric(14, 2) NOT NULL DEFAULT 0,
    descuento        numeric(14, 2) NOT NULL DEFAULT 0,
    impuesto         numeric(14, 2) NOT NULL DEFAULT 0,
    formapago_id     int,
    formapago        varchar(50),
    tipofactura      varchar(30),
    ordenid          int,
    numerocotizacion varchar(30),
    PRIMARY KEY (sucursal, numerofactura)
);

-- Workshops (Core.Lealtad.Clases.TallerClienteExperto, the workshop form, the maps).
CREATE TABLE lealtad.talleres_tipo_establecimiento (
    tipo        int PRIMARY KEY,
    descripcion varchar(100) NOT NULL,
    orden       int NOT NULL DEFAULT 0
);

CREATE TABLE lealtad.talleres (
    tallerid                    serial PRIMARY KEY,
    nombretaller                varchar(150) NOT NULL,
    ciudadid                    int REFERENCES crm.paises_departamentos_ciudades,
    coloniaid                   int REFERENCES lealtad.direcciones_ciudades_barrios_colonias,
    colonia_digitada            varchar(150),
    calle                       varchar(150),
    avenida                     varchar(150),
    direccion_calle1            varchar(250),
    direccion_calle2            varchar(250),
    latitud                     numeric(12,8) NOT NULL DEFAULT 0,
    longitud                    numeric(12,8) NOT NULL DEFAULT 0,
    tipo_establecimiento        int REFERENCES lealtad.talleres_tipo_establecimiento,
    categoria_id                int,
    cantidad_empleados          int NOT NULL DEFAULT 0,
    cantidad_vehiculos_atencion int NOT NULL DEFAULT 0,
    cantidad_elevadores         int NOT NULL DEFAULT 0,
    cantidad_parqueos           int NOT NULL DEFAULT 0,
    servicios_disponibles       int[],
    acepta_tarjetas_credito     boolean NOT NULL DEFAULT false,
    dias_atencion               int[],
    es_competidor               boolean NOT NULL DEFAULT false,
    poligono_id                 int
);

CREATE TABLE lealtad.talleres_telefonos (
    telefonoid serial PRIMARY KEY,
    tallerid   int NOT NULL REFERENCES lealtad.talleres,
    telefono   varchar(30) NOT NULL,
    tipo       varchar(30)
);

-- The expert customers who work at a workshop.
CREATE TABLE lealtad.talleres_miembros (
    tallerid           int NOT NULL REFERENCES lealtad.talleres,
    cliente_experto_id int NOT NULL REFERENCES lealtad.clientes,
    cargo              varchar(100),
    PRIMARY KEY (tallerid, cliente_experto_id)
);

-- Credit accounts (the workshops part links them to workshops, the categories part classifies them).
CREATE TABLE lealtad.cuentas_credito (
    cuenta            varchar(20) PRIMARY KEY,
    nombre_comercial  varchar(150) NOT NULL,
    direccion         varchar(250),
    telefono          varchar(50),
    activa            boolean NOT NULL DEFAULT true
);
