-- The user controls (src/Controles): the branches that take part in each raffle.

CREATE TABLE lealtad.sorteos_sucursales (
    sorteo_id  int NOT NULL,
    sucursal   varchar(10) NOT NULL REFERENCES public.localidades,
    activo     boolean NOT NULL DEFAULT false,
    PRIMARY KEY (sorteo_id, sucursal)
);

-- Every active branch with its flag in the raffle (false while it has never been set).
CREATE FUNCTION lealtad.ft_vista_sucursales_sorteo(p_sorteo_id int)
RETURNS TABLE (sucursal varchar, nombre_sucursal varchar, activo boolean) AS $$
    SELECT loc.sucursal::varchar, loc.descripcion::varchar, coalesce(ss.activo, false)
      FROM public.localidades loc
      LEFT JOIN lealtad.sorteos_sucursales ss ON ss.sorteo_id = p_sorteo_id AND ss.sucursal = loc.sucursal
     WHERE loc.activa
     ORDER BY loc.sucursal;
$$ LANGUAGE sql;

-- Sets a branch's flag in a raffle, adding the branch to the raffle the first time.
CREATE FUNCTION lealtad.ft_mant_insert_update_sucursal_sorteo_activo(p_sorteo_id int, p_sucursal varchar, p_activo boolean)
RETURNS void AS $$
    INSERT INTO lealtad.sorteos_sucursales (sorteo_id, sucursal, activo)
    VALUES (p_sorteo_id, p_sucursal, p_activo)
    ON CONFLICT (sorteo_id, sucursal) DO UPDATE SET activo = EXCLUDED.activo;
$$ LANGUAGE sql;
