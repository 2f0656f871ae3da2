-- The ledger of the Mis Puntos points service's stand-in (stubs/MisPuntos), in its own schema.
CREATE SCHEMA mispuntos;

-- The cards the service has issued, with their tier (1 Exclusivo, 2 Experto).
CREATE TABLE mispuntos.tarjetas (
    tarjetaid    int PRIMARY KEY,
    tipo_cliente int NOT NULL
);

-- The customers enrolled on a card.
CREATE TABLE mispuntos.afiliados (
    tarjetaid          int PRIMARY KEY REFERENCES mispuntos.tarjetas,
    nombres            varchar(100) NOT NULL,
    apellido1          varchar(60),
    apellido2          varchar(60),
    cedula             varchar(30),
    fecha_nacimiento   date,
    correo_electronico varchar(150),
    genero             varchar(1),
    pais               varchar(100),
    departamento       varchar(100),
    ciudad             varchar(100),
    colonia            varchar(150),
    ocupacion          varchar(100),
    filtros            text,
    celular            varchar(30),
    telefono_oficina   varchar(30),
    telefono_fijo      varchar(30),
    sucursal           varchar(10),
    fecha_afiliacion   timestamp NOT NULL DEFAULT now()
);

-- Points credited to a customer, once per request id.
CREATE TABLE mispuntos.acreditaciones (
    solicitud_id   varchar(60) PRIMARY KEY,
    cliente_id     varchar(30) NOT NULL,
    puntos         int NOT NULL,
    usuario        varchar(60),
    tipo_documento int,
    concepto       int,
    sucursal       varchar(10),
    fecha_hora     timestamp NOT NULL DEFAULT now()
);

-- The program's switch for posting points to Mis Puntos in parallel (MisPuntosLocal).
CREATE TABLE lealtad.mis_puntos_configuracion (
    posteo_puntos_en_paralelo boolean NOT NULL
);
INSERT INTO lealtad.mis_puntos_configuracion VALUES (true);
